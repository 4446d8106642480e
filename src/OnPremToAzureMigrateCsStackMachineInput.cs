/*
 * Input for migrating one machine on the CS stack. It gives the machine id, the workflow id and a
 * list of per-disk inputs; the disk input types shown derive from
 * OnPremToAzureMigrateCsStackDiskInput and each fixes its own migration approach.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class OnPremToAzureMigrateCsStackMachineInput
    {
        public OnPremToAzureMigrateCsStackMachineInput()
        {
            // For instances built in code, the list starts empty so disk inputs can be added
            // directly.
            this.OnPremToAzureMigrateCsStackDiskInputs = new List<OnPremToAzureMigrateCsStackDiskInput>();
        }

        [DataMember]
        public string MachineId { get; set; }

        [DataMember]
        public List<OnPremToAzureMigrateCsStackDiskInput> OnPremToAzureMigrateCsStackDiskInputs { get; set; }

        [DataMember]
        public string WorkflowId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
