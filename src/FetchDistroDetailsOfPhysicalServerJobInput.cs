namespace RcmContract
{
    /// <summary>
    /// Input for fetching distro details from a physical server.
    /// </summary>
    public class FetchDistroDetailsOfPhysicalServerJobInput : FetchDistroDetailsJobInputBase
    {
        /// <summary>
        /// RunAsAccountId stays null until set.
        /// </summary>
        public FetchDistroDetailsOfPhysicalServerJobInput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets the run as account Id.
        /// </summary>
        public string RunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
