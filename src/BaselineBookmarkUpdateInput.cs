using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Contract for BaselineBookmarkUpdate API.
    /// </summary>
    [DataContract]
    public class BaselineBookmarkUpdateInput {

        /// <summary>
        /// SourceMachineId for which this API is invoked.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// SourceDiskId for which this API is invoked.
        /// </summary>
        [DataMember]
        public string SourceDiskId { get; set; }

        /// <summary>
        /// The baseline snapshot id.
        /// </summary>
        [DataMember]
        public string BaselineSnapshotId { get; set; }

        /// <summary>
        /// List of replication pair ids.
        /// </summary>
        [DataMember]
        public List<string> ReplicationPairIds { get; set; }

        /// <summary>
        /// Formatting goes through the same helper every contract type here uses.
        /// ReplicationPairIds has no default, so it stays null unless the caller assigns a list.
        /// </summary>
        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
