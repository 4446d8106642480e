namespace RcmContract
{
    /// <summary>
    /// Represents the input to create the ALR config for a machine job.
    /// </summary>
    public class RcmProxyCreateMobilityAgentConfigJobInput
    {
        /// <summary>
        /// Gets or sets the Bios Id.
        /// </summary>
        public string BiosId { get; set; }

        /// <summary>
        /// Gets or sets the source FQDN.
        /// </summary>
        public string Fqdn { get; set; }

        /// <summary>
        /// Gets or sets the config file path.
        /// </summary>
        public string ConfigFilePath { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // All three fields are strings with no defaults and no constructor, so each stays null
            // until set.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
