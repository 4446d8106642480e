/*
 * Input to switch a source machine to another appliance by push installation. Besides the ids, it
 * carries a connection input that describes how to reach the machine.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class OnPremToAzureSwitchApplianceViaPushInstallationInput
    {
        [DataMember]
        public string WorkflowId { get; set; }

        [DataMember]
        public string SourceMachineId { get; set; }

        [DataMember]
        public string SwitchToApplianceId { get; set; }

        /// <summary>
        /// Declared as the abstract base; the base's KnownType list lets any of the three
        /// connection subtypes be serialized here.
        /// </summary>
        [DataMember]
        public ConfigureMobilityServiceConnectionInput ConnectionInput { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
