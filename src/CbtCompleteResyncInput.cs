using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Arguments supplied when notifying the CBT service of a resync.
    /// </summary>
    [DataContract]
    public class CbtCompleteResyncInput {
        /// <summary>
        /// Parameterless constructor keeps the type creatable by serializers; both identifiers stay
        /// null until set.
        /// </summary>
        public CbtCompleteResyncInput() {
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
