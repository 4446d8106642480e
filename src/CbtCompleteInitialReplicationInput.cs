/*
 * Carries a protected VM's id, replication session id, status text and error list as a data
 * contract payload, with ToString handed to RcmDataContractUtils.RcmSafeToString.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Arguments supplied when notifying the CBT service of an initial replication.
    /// </summary>
    [DataContract]
    public class CbtCompleteInitialReplicationInput {
        public CbtCompleteInitialReplicationInput() {
            // Errors starts as an empty list, so code that builds an instance with new can add
            // errors without a null check.
            this.Errors = new List<RcmJobError>();
        }

        [DataMember]
        public string ProtectedVmId { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public List<RcmJobError> Errors { get; set; }

        [DataMember]
        public string ReplicationSessionId { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
