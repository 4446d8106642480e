namespace RcmContract
{
    /// <summary>
    /// Represents input to mobility service configuration job.
    /// It includes information about the physical server where mobility service agent is about to register.
    /// </summary>
    public class ConfigureMobilityServiceOnPhysicalServerJobInput : ConfigureMobilityServiceJobInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigureMobilityServiceOnPhysicalServerJobInput"/> class.
        /// </summary>
        public ConfigureMobilityServiceOnPhysicalServerJobInput()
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
            // This class adds only RunAsAccountId to the base input. It has no default and stays
            // null until set.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
