/*
 * Data contract payload telling the gateway that a replication pair needs resync: source and
 * target disks, pair and drain session ids, an error code and message, and an optional UTC
 * detection time.
 */
using System;
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// The input supplied when notifying the gateway that resync is required.
    /// </summary>
    [DataContract]
    public class GatewaySetResyncRequiredInput {
        public GatewaySetResyncRequiredInput() {
        }

        [DataMember]
        public string SourceMachineId { get; set; }

        [DataMember]
        public string SourceDiskId { get; set; }

        [DataMember]
        public string TargetServer { get; set; }

        [DataMember]
        public string TargetDiskId { get; set; }

        [DataMember]
        public string ReplicationPairId { get; set; }

        [DataMember]
        public string DrainSessionId { get; set; }

        [DataMember]
        public string ResyncRequiredErrorCode { get; set; }

        [DataMember]
        public string ResyncRequiredMessage { get; set; }

        /// <summary>
        /// Nullable and given Order = 2, so under DataContractSerializer ordering it follows all
        /// unordered members, and a payload without it leaves the value null.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? DetectionTimeUtc { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
