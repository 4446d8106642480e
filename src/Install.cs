using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Auto Install Management Agents input.
    /// </summary>
    [DataContract]
    public class InstallMobilityServiceInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallMobilityServiceInput" /> class.
        /// </summary>
        public InstallMobilityServiceInput()
        {
        }

        /// <summary>
        /// Gets the Workflow identifier.
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets the ApplianceId.
        /// </summary>
        [DataMember]
        public string ApplianceId { get; set; }

        /// <summary>
        /// Gets the connection input.
        /// </summary>
        [DataMember]
        public InstallMobilityServiceConnectionInput ConnectionInput { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // ConnectionInput is declared as the base type, and the concrete connection class
            // fixes VirtualizationPlatform. Each derived connection class must be known to the
            // serializer to round-trip.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Install Mobility Service input based on physical server connection.
    /// </summary>
    [DataContract]
    public class InstallMobilityServicePhysicalServerConnectionInput : InstallMobilityServiceConnectionInput
    {
        /// <summary>
        /// Gets the virtualization platform.
        /// </summary>
        [IgnoreDataMember]
        public sealed override string VirtualizationPlatform
        {
            // Not serialized. The platform string is fixed by the concrete class, and sealing
            // keeps subclasses from changing it. Because it is a plain string rather than an enum,
            // callers comparing it get no compiler check.
            get
            {
                return "Physical";
            }
        }

        /// <summary>
        /// Gets the RunAs account ID.
        /// </summary>
        [DataMember]
        public string RunAsAccountId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input can be used for installing Mobility Service agent with VMWare source. Please note that: There are two different connection approaches that are used here - v2v and agentless.
    ///     In the v2v approach, credentials are passed in a RunAs account.
    ///     Agentless approach Is used when credentials are passed as input.
    /// </summary>
    [DataContract]
    public class InstallMobilityServiceVMwareVmConnectionInput : InstallMobilityServiceConnectionInput
    {
        /// <summary>
        /// Gets the virtualization platform.
        /// </summary>
        [IgnoreDataMember]
        public sealed override string VirtualizationPlatform
        {
            // This is fixed as "Vmware" with this exact casing, so an ordinal comparison against
            // "VMware" would not match.
            get
            {
                return "Vmware";
            }
        }

        /// <summary>
        /// Gets the VirtualCenter server name.
        /// </summary>
        [DataMember]
        public string VcenterServerName { get; set; }

        /// <summary>
        /// Gets the Vcenter port.
        /// </summary>
        [DataMember]
        public uint Port { get; set; }

        /// <summary>
        /// Gets the VCenter RunAs account ID.
        /// </summary>
        [DataMember]
        public string VcenterRunAsAccountId { get; set; }

        /// <summary>
        /// Gets the VM instance UUID.
        /// </summary>
        [DataMember]
        public string VmInstanceUuid { get; set; }

        /// <summary>
        /// Gets  the VM instance name.
        /// </summary>
        [DataMember]
        public string VmDisplayName { get; set; }

        /// <summary>
        /// Gets the VM's RunAs account id.
        /// </summary>
        [DataMember]
        public string VmRunAsAccountId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Port is a uint that reads as 0 when the payload omits it. Which credential fields
            // are filled depends on the connection approach described on the class.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input can be used for installing Mobility Service agent with AzureStackHubVm source.
    /// </summary>
    [DataContract]
    public class InstallMobilityServiceAzureStackHubVmConnectionInput : InstallMobilityServiceConnectionInput
    {
        /// <summary>
        /// Gets the virtualization platform.
        /// </summary>
        [IgnoreDataMember]
        public sealed override string VirtualizationPlatform
        {
            get
            {
                // This follows the same fixed, non-serialized platform rule as the other
                // connection types.
                return "AzureStackHub";
            }
        }

        /// <summary>
        /// Gets the VM ARM Id.
        /// </summary>
        [DataMember]
        public string VmArmId { get; set; }

        /// <summary>
        /// Gets  the VM instance name.
        /// </summary>
        [DataMember]
        public string VmDisplayName { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This type identifies the VM by VmArmId rather than by vCenter fields.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
