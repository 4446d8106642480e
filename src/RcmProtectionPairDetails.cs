using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Protection state of one machine in the on-premises to Azure direction. Unordered members are
    /// written first, alphabetically, and then members by ascending Order, with ties alphabetical.
    /// Order currently reaches 10, so a new member needs 11 or higher to leave the existing
    /// sequence intact. SourceAgentVersion is Obsolete but still a DataMember, so it is still
    /// written and read; only code that refers to it gets a compiler warning.
    /// </summary>
    [DataContract]
    public class RcmProtectionPairDetails
    {
        public RcmProtectionPairDetails()
        {
            // These lists exist only for objects built in code. DataContractSerializer skips this
            // constructor when reading, so a list the payload omits stays null.
            ReplicationPairs = new List<RcmReplicationPairDetails>();
            HealthIssues = new List<HealthIssue>();
            MonitoringAvailabilityDetails = new List<MonitoringAvailabilityDetails>();
            DiskDetails = new List<MachineDetails.DiskDetails>();
            LatestBookmarkDiskIds = new List<string>();
        }

        /// <summary>
        /// This is nullable, so a null value is kept apart from any real heartbeat time.
        /// </summary>
        [DataMember]
        public DateTime? SourceAgentHeartBeatReceivedTimeUtc { get; set; }

        [DataMember]
        public string SourceMachineId { get; set; }

        [DataMember]
        public string TargetServerId { get; set; }

        [DataMember]
        public int? ResyncProgressPercentage { get; set; }

        [DataMember]
        public string CorrelationId { get; set; }

        /// <summary>
        /// We inherit the behaviour of source agent for this and only store what we get from agent
        /// </summary>
        [DataMember]
        public string InitialReplicationCompletionStatus { get; set; }


        [DataMember]
        public string ResyncProgressType { get; set; }

        [DataMember]
        public bool IsManualResyncRequired { get; set; }

        [DataMember]
        public List<RcmReplicationPairDetails> ReplicationPairs { get; set; }

        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// Gets or sets on-premise source agent version.
        /// </summary>
        [Obsolete("Use version specified in SourceAgentExtendedDetails property.")]
        [DataMember(Order = 2)]
        public string SourceAgentVersion { get; set; }

        /// <summary>
        /// RpoValue and the three times below share Order 3, so they are written together in
        /// alphabetical order by element name. RpoCalculatedTimeUtc goes on the wire under the
        /// fixed Name on its attribute. Renaming the property leaves the element name alone, but
        /// changing that Name breaks peers that read it.
        /// </summary>
        [DataMember(Order = 3)]
        public TimeSpan? RpoValue { get; set; }

        /// <summary>
        /// Time from which the RPO is calculated
        /// </summary>
        [DataMember(Order = 3, Name = "RpoCaclulatedTimeUtc")]
        public DateTime? RpoCalculatedTimeUtc { get; set; }

        /// <summary>
        /// Time from which the latest crash consistent bookmark was received
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime? LatestCrashConsistentBookMarkTimeUtc { get; set; }

        /// <summary>
        /// Time from which the latest app consistent bookmark was received
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime? LatestAppConsistentBookMarkTimeUtc { get; set; }

        /// <summary>
        /// This is a plain bool, so a payload without it reads as false.
        /// </summary>
        [DataMember(Order = 4)]
        public bool IsResyncInProgress { get; set; }

        [DataMember(Order = 5)]
        public List<MonitoringAvailabilityDetails> MonitoringAvailabilityDetails { get; set; }

        [DataMember(Order = 6)]
        public List<MachineDetails.DiskDetails> DiskDetails { get; set; }

        /// <summary>
        /// LatestBookmarkDiskIds and LatestBookmark share Order 7, so they are always written next
        /// to each other.
        /// </summary>
        [DataMember(Order = 7)]
        public List<string> LatestBookmarkDiskIds { get; set; }

        [DataMember(Order = 7)]
        public string LatestBookmark { get; set; }

        /// <summary>
        /// The Obsolete note on SourceAgentVersion points callers here for the version. Nothing
        /// here creates this object, so it may be null.
        /// </summary>
        [DataMember(Order = 8)]
        public SourceAgentExtendedDetails SourceAgentExtendedDetails { get; set; }
        
        /// <summary>
        /// Calculated at RCM as sum of all the pairs at engine level.
        /// </summary>
        [DataMember(Order = 9)]
        public long ResyncProcessedBytes { get; set; }
        
        /// <summary>
        /// Calculated at RCM as sum of all the pairs at engine level.
        /// </summary>
        [DataMember(Order = 9)]
        public long ResyncTransferredBytes { get; set; }

        /// <summary>
        /// Oldest available PIT. Added post-release (GA is 2017_Q2 release or fix pack of 2017_Q2)
        /// </summary>
        [DataMember(Order = 10)]
        public string OldestPITId { get; set; }

        /// <summary>
        /// CrashConsistent or AppConsistent
        /// </summary>
        [DataMember(Order = 10)]
        public string OldestPITType { get; set; }

        /// <summary>
        /// Time at which this bookmark arrived at the RRC server
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime? OldestPITReplicationTime { get; set; }

        /// <summary>
        /// Approximate time when this was was available to be used as source for failover/test failover. It's either at the end of log->blob upload, which the lag.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime? OldestPITAvailableTime { get; set; }

        /// <summary>
        /// Serializes the object to protect against PII information leaks
        /// </summary>
        /// <returns>A string representation of the object's properties</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
