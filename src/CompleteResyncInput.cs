/*
 * Data contract payload reporting a finished resync for one source disk and target disk pair: the
 * session id, status, matched-bytes ratio, elapsed time and any errors, with ToString handed to
 * RcmDataContractUtils.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Arguments supplied when notifying the gateway of a resync completion.
    /// </summary>
    [DataContract]
    public class CompleteResyncInput {
        public CompleteResyncInput() {
            // Errors starts as an empty list on constructed instances, so adding errors needs no
            // null check.
            this.Errors = new List<RcmJobError>();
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
        public string ResyncSessionId { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Held as a whole number; its scale is not defined in this class.
        /// </summary>
        [DataMember]
        public int MatchedBytesRatio { get; set; }

        [DataMember]
        public TimeSpan ElapsedTime { get; set; }

        [DataMember]
        public List<RcmJobError> Errors { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
