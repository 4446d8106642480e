/*
 * Connection input for a VM under vCenter. It gives the vCenter server name, port and run-as
 * account, plus the VM's instance UUID, display name and its own run-as account. The platform
 * string comes from the type and is not serialized.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class ConfigureMobilityServiceVMwareVmConnectionInput : ConfigureMobilityServiceConnectionInput
    {
        [IgnoreDataMember]
        public sealed override string VirtualizationPlatform
        {
            get { return "Vmware"; }
        }

        [DataMember]
        public string VcenterServerName { get; set; }

        /// <summary>
        /// Unsigned, so a negative port cannot be held; an unset port reads 0.
        /// </summary>
        [DataMember]
        public uint Port { get; set; }

        [DataMember]
        public string VcenterRunAsAccountId { get; set; }

        [DataMember]
        public string VmInstanceUuid { get; set; }

        [DataMember]
        public string VmDisplayName { get; set; }

        [DataMember]
        public string VmRunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
