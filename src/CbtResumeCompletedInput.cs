using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Arguments supplied when notifying the CBT service that resume of initial replication is completed.
    /// </summary>
    [DataContract]
    public class CbtResumeCompletedInput {
        /// <summary>
        /// Parameterless constructor keeps the type creatable by serializers; both identifiers stay
        /// null until assigned.
        /// </summary>
        public CbtResumeCompletedInput() {
        }

        [DataMember]
        public string ProtectedVmId { get; set; }

        [DataMember]
        public string ReplicationSessionId { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
