using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Install Mobility Service input based on the connection to the machine.
    /// </summary>
    [DataContract]
    [KnownType(typeof(InstallMobilityServicePhysicalServerConnectionInput))]
    [KnownType(typeof(InstallMobilityServiceVMwareVmConnectionInput))]
    [KnownType(typeof(InstallMobilityServiceAzureStackHubVmConnectionInput))]
    public abstract class InstallMobilityServiceConnectionInput
    {
        /// <summary>
        /// Gets the virtualization platform.
        /// </summary>
        public abstract string VirtualizationPlatform { get; }
    }
}
