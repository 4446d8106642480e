namespace RcmContract
{
    /// <summary>
    /// Represents input to fetch distro details job to an azure stack hub VM.
    /// </summary>
    public class FetchDistroDetailsOfAzureStackHubVmJobInput : FetchDistroDetailsJobInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FetchDistroDetailsOfAzureStackHubVmJobInput" /> class.
        /// </summary>
        public FetchDistroDetailsOfAzureStackHubVmJobInput()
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

        /// <inheritdoc/>
        public override string ToString()
        {
            // VmArmId and VmDisplayName stay null until set. This type passes no masking callback,
            // so every field is formatted as held.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
