using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Replication state of one pair in the Azure to on-premises direction. No member sets Order,
    /// so DataContractSerializer writes them alphabetically by name, and renaming a property
    /// changes its element name on the wire.
    /// </summary>
    [DataContract]
    public class RcmAzureToOnPremReplicationPairDetails
    {
        public RcmAzureToOnPremReplicationPairDetails()
        {
            // Both lists start empty only for objects built in code. The serializer skips this
            // constructor when reading, so an omitted list arrives as null.
            HealthIssues = new List<HealthIssue>();
            ResyncErrors = new List<RcmJobError>();
        }
        [DataMember]
        public string DiskId { get; set; }

        /// <summary>
        /// This is nullable, so a null value stays distinct from 0 percent.
        /// </summary>
        [DataMember]
        public int? ResyncProgressPercentage { get; set; }

        /// <summary>
        /// Flag indicating whether there are any replication pairs pending initial replication. Takes values "incomplete", "wait", "complete"
        /// </summary>
        [DataMember]
        public string InitialReplicationCompletionStatus { get; set; }

        [DataMember]
        public string ResyncProgressType { get; set; }

        [DataMember]
        public bool IsManualResyncRequired { get; set; }

        /// <summary>
        /// This represents the data pending in log. This calculation is done by lookup on PS stats of log datastore along with ingestion endpoint by storage account
        /// </summary>
        [DataMember]
        public double DataPendingInLogDataStoreInMB { get; set; }

        /// <summary>
        /// This represents the data pending as reported by source agent.
        /// </summary>
        [DataMember]
        public double DataPendingAtSourceAgentInMB { get; set; }

        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        [DataMember]
        public string ReplicationPairId { get; set; }

        [DataMember]
        public bool IsResyncInProgress { get; set; }

        /// <summary>
        /// This is a plain bool, so a payload without it deserializes as false and removal reads as
        /// not allowed.
        /// </summary>
        [DataMember]
        public bool IsRemoveDiskAllowed { get; set; }

        /// <summary>
        /// List of resync errors for replication pair.
        /// </summary>
        [DataMember]
        public List<RcmJobError> ResyncErrors { get; set; }

        /// <summary>
        /// This is a long, so a missing value reads as 0 and cannot be told apart from a reported
        /// 0.
        /// </summary>
        [DataMember]
        public long ResyncLast15MinutesTransferredBytes { get; set; }

        /// <summary>
        /// This time is carried as a string, not a DateTime, so its format is whatever the sender
        /// wrote, and nothing here parses it. ResyncCopyStartTimeUtc and
        /// ResyncStatsLastRefreshTimeUtc work the same way.
        /// </summary>
        [DataMember]
        public string ResyncLastDataTransferTimeUtc { get; set; }

        /// <summary>
        /// Data processed as part of resync. Computed at engine level.
        /// </summary>
        [DataMember]
        public long ResyncProcessedBytes { get; set; }

        /// <summary>
        /// Data transferred as part of resync, from source machine to log storage account. Reported from source agent.
        /// </summary>
        [DataMember]
        public long ResyncTransferredBytes { get; set; }
        [DataMember]
        public string ResyncCopyStartTimeUtc { get; set; }

        [DataMember]
        public string ResyncStatsLastRefreshTimeUtc { get; set; }

        /// <summary>
        /// The id and time of each bookmark kind are separate members, and nothing here keeps them
        /// in step.
        /// </summary>
        [DataMember]
        public string LatestAppConsistentBookmarkId { get; set; }

        [DataMember]
        public DateTime? LatestAppConsistentBookmarkTimeUtc { get; set; }

        [DataMember]
        public string LatestCrashConsistentBookmarkId { get; set; }

        [DataMember]
        public DateTime? LatestCrashConsistentBookmarkTimeUtc { get; set; }

        /// <summary>
        /// Not null only if Latest bookmark that this pair contains is the final (which happens at failover/degrade)
        /// </summary>
        [DataMember]
        public AzureToOnPremFinalReplicationApplyDetails FinalReplicationCycleDetails { get; set; }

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
