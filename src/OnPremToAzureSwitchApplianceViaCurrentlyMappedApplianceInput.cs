/*
 * Input to switch a source machine to another appliance through the appliance it is currently
 * mapped to. It carries the workflow id, the source machine id and the appliance to switch to.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class OnPremToAzureSwitchApplianceViaCurrentlyMappedApplianceInput
    {
        [DataMember]
        public string WorkflowId { get; set; }

        [DataMember]
        public string SourceMachineId { get; set; }

        [DataMember]
        public string SwitchToApplianceId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
