/*
 * Data contract payload that picks out one replication pair for the gateway by source machine,
 * source disk, target server and target disk, with ToString handed to RcmDataContractUtils.
 */
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Arguments supplied when querying the gateway about the particular replication pair.
    /// </summary>
    [DataContract]
    public class GetReplicationPairDetailsInput {
        public GetReplicationPairDetailsInput() {
        }

        [DataMember]
        public string SourceMachineId { get; set; }

        [DataMember]
        public string SourceDiskId { get; set; }

        [DataMember]
        public string TargetServer { get; set; }

        [DataMember]
        public string TargetDiskId { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
