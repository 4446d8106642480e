namespace RcmContract
{
    /// <summary>
    /// Input for installing the mobility service on an Azure Stack Hub VM.
    /// </summary>
    public class InstallMobilityServiceOnAzureStackHubVMJobInput : InstallMobilityServiceJobInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallMobilityServiceOnAzureStackHubVMJobInput" /> class.
        /// </summary>
        public InstallMobilityServiceOnAzureStackHubVMJobInput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets the VM's resource ID in Azure.
        /// </summary>
        public string VmArmId { get; set; }

        /// <summary>
        /// Gets or sets the VM's display name.
        /// </summary>
        public string VmDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the VM extension ID.
        /// </summary>
        public VmExtensionId Extension { get; set; }

        /// <summary>
        /// No masking callback is passed, so all three fields are formatted as held.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
