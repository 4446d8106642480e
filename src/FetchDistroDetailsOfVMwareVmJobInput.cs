namespace RcmContract
{
    /// <summary>
    /// Represents input to fetch distro details job.
    /// It includes information on which VM the distro details are to be fetched from and information required communicate with VM.
    /// </summary>
    public class FetchDistroDetailsOfVMwareVmJobInput : FetchDistroDetailsJobInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FetchDistroDetailsOfVMwareVmJobInput"/> class.
        /// </summary>
        public FetchDistroDetailsOfVMwareVmJobInput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets the vCenter/Vsphere hypervisor server name.
        /// </summary>
        public string VcenterServerName { get; set; }

        /// <summary>
        /// Gets or sets the vCenter/Vsphere hypervisor server port.
        /// </summary>
        public uint VcenterServerPort { get; set; }

        /// <summary>
        /// Gets or sets the run as account Id of vCenter/Vsphere to be used to communicate.
        /// </summary>
        public string VcenterRunAsAccountId { get; set; }

        /// <summary>
        /// Gets or sets the VM instance UUID.
        /// </summary>
        public string VmInstanceUuid { get; set; }

        /// <summary>
        /// Gets or sets the VM display name known to vCenter/vSphere.
        /// </summary>
        public string VmDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the run as account Id for guest/VM credentials.
        /// </summary>
        public string VmRunAsAccountId { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // VcenterServerPort is a uint, so a negative port cannot be stored and an unset port
            // reads as 0. Every string field stays null until set.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
