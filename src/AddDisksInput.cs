/*
 * Data contract for adding disks to a protection pair: it names the workflow and the protection
 * pair and lists one replication pair per disk. ToString defers to
 * RcmDataContractUtils.RcmSafeToString.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class AddDisksInput
    {
        public AddDisksInput()
        {
            // For instances built in code, the list starts empty so pairs can be added without a
            // null check.
            this.ReplicationPairs = new List<ReplicationPairInput>();
        }

        [DataMember]
        public string WorkflowId { get; set; }

        [DataMember]
        public string ProtectionPairId { get; set; }

        [DataMember]
        public List<ReplicationPairInput> ReplicationPairs { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
