using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Replication state of one pair in the on-premises to Azure direction. Unordered members are
    /// written first, alphabetically, then Orders 2 through 9 ascending, with ties alphabetical. A
    /// new member needs Order 10 or higher to keep the existing sequence.
    /// </summary>
    [DataContract]
    public class RcmReplicationPairDetails
    {
        public RcmReplicationPairDetails()
        {
            // Both lists start empty only for objects built in code. The serializer skips the
            // constructor when reading, so an omitted list arrives as null.
            HealthIssues = new List<HealthIssue>();
            ResyncErrors = new List<RcmJobError>();
        }
        [DataMember]
        public string DiskId { get; set; }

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
        
        [DataMember(Order = 2)]
        public string ReplicationPairId { get; set; }

        [DataMember(Order = 3)]
        public bool IsResyncInProgress { get; set; }

        /// <summary>
        /// This is a plain bool, so a payload without it deserializes as false and removal reads as
        /// not allowed.
        /// </summary>
        [DataMember(Order = 4)]
        public bool IsRemoveDiskAllowed { get; set; }

        [DataMember(Order = 5)]
        public List<RcmJobError> ResyncErrors { get; set; }

        [DataMember(Order = 6)]
        public long ResyncLast15MinutesTransferredBytes { get; set; }

        /// <summary>
        /// This time is a string, not a DateTime, so its format is whatever the sender wrote. The
        /// same holds for ResyncCopyStartTimeUtc and ResyncStatsLastRefreshTimeUtc.
        /// </summary>
        [DataMember(Order = 6)]
        public string ResyncLastDataTransferTimeUtc { get; set; }
        
        /// <summary>
        /// Data processed as part of resync. Computed at engine level.
        /// </summary>
        [DataMember(Order = 6)]
        public long ResyncProcessedBytes { get; set; }
        
        /// <summary>
        /// Data transferred as part of resync, from source machine to log storage account. Reported from source agent.
        /// </summary>
        [DataMember(Order = 6)]
        public long ResyncTransferredBytes { get; set; }

        [DataMember(Order = 7)]
        public string ResyncCopyStartTimeUtc { get; set; }

        [DataMember(Order = 8)]
        public string ResyncStatsLastRefreshTimeUtc { get; set; }

        /// <summary>
        /// Required if managed disks are used, dont act on data if empty
        /// </summary>
        [DataMember(Order = 9)]
        public string LogStorageAccountArmId { get; set; }

        /// <summary>
        /// These go with LogStorageAccountArmId, whose note says not to act when it is empty.
        /// </summary>
        [DataMember(Order = 9)]
        public string LogStorageDnsName { get; set; }

        [DataMember(Order = 9)]
        public string LogStorageAccountType { get; set; }

        [DataMember(Order = 9)]
        public string LogStorageBlobType { get; set; }
        
        /// <summary>
        /// This is a long, so a payload without it reads as 0, indistinguishable from a sent 0.
        /// </summary>
        [DataMember(Order = 9)]
        public long ProtectionSvcProtectionPairId { get; set; }
        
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
