using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Used in notification API. Contains the resync completition status of a group of VMs.
    /// </summary>
    [DataContract]
    public class RcmProtectionPairResyncCompletionMsg
    {
        /// <summary>
        /// Initializes a new instance of the RcmProtectionPairResyncCompletionMsg class.
        /// </summary>
        public RcmProtectionPairResyncCompletionMsg()
        {
            // Empty for objects built in code. A deserialized message that omits the member has a
            // null list, so check before iterating.
            this.ReplicationPairsResyncCompletionStatus = new List<RcmReplicationPairResyncCompletionMsg>();
        }

        /// <summary>
        /// Gets or sets the resync completion type.
        /// </summary>
        [DataMember]
        public string ResyncCompletionType
        {
            // Free-form string; no set of completion types is enforced here.
            get; set;
        }

        /// <summary>
        /// Gets or sets correlation id.
        /// </summary>
        [DataMember]
        public string CorrelationId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets status of this notification.
        /// </summary>
        [DataMember]
        public string Status
        {
            // Group-level status. Each pair entry has its own Status, and nothing here keeps them
            // consistent.
            get; set;
        }

        /// <summary>
        /// Gets or sets list of replication pairs.
        /// </summary>
        [DataMember]
        public List<RcmReplicationPairResyncCompletionMsg> ReplicationPairsResyncCompletionStatus
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
