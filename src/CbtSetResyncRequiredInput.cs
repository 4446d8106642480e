/*
 * Data contract payload naming a protected VM and its replication session, the error code that
 * marked resync as required, and the UTC time it was detected.
 */
using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Arguments supplied when notifying the CBT service that resync is required.
    /// </summary>
    [DataContract]
    public class CbtSetResyncRequiredInput {
        public CbtSetResyncRequiredInput() {
        }

        [DataMember]
        public string ProtectedVmId { get; set; }

        [DataMember]
        public string ReplicationSessionId { get; set; }

        [DataMember]
        public string ResyncRequiredErrorCode { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so if it is never set it holds DateTime.MinValue rather than
        /// being absent.
        /// </summary>
        [DataMember]
        public DateTime DetectionTimeUtc { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
