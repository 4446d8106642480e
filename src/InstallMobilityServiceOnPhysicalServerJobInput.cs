namespace RcmContract
{
    /// <summary>
    /// Represents input to mobility service installation job.
    /// It contains information about physical server where mobility service agent is about to be installed.
    /// </summary>
    public class InstallMobilityServiceOnPhysicalServerJobInput : InstallMobilityServiceJobInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallMobilityServiceOnPhysicalServerJobInput"/> class.
        /// </summary>
        public InstallMobilityServiceOnPhysicalServerJobInput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets the run as account Id.
        /// </summary>
        public string RunAsAccountId { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // This class adds only RunAsAccountId to the base input. It stays null until set, and
            // no masking callback is passed here.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
