/*
 * Defines source-agent messages: three health reports that each start with an empty issue
 * collection, and a sync-progress base. The base's Validate checks the session and pair ids and
 * that synced blocks do not exceed the total. The Azure-to-on-prem progress message reuses that
 * Validate through base.Validate.
 */
using System.Collections.Generic;
using System.Text;

namespace RcmContract
{
    public class SourceAgentClusterProtectionHealthMessage
    {
        public SourceAgentClusterProtectionHealthMessage()
        {
            // The list is created empty, so callers can add issues without a null check, and a
            // report with no issues holds an empty list.
            this.HealthIssues = new List<HealthIssue>();
        }

        public List<HealthIssue> HealthIssues { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentSharedDiskReplicationHealthMessage
    {
        public SourceAgentSharedDiskReplicationHealthMessage()
        {
            // Starts empty; each key needs its own list, which callers must create before adding
            // issues under a new key.
            this.SharedDiskHealthDetailsMap = new Dictionary<string, List<HealthIssue>>();
        }

        //// Map from RA Id  of the RA to notify to list of health issue on that RA. 
        public Dictionary<string, List<HealthIssue>> SharedDiskHealthDetailsMap { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentSyncProgressMsgBase
    {
        public string ReplicationPairId { get; set; }

        public string ReplicationSessionId { get; set; }

        public long NumberOfBlocksSynced { get; set; }

        public long TotalNumberOfBlocks { get; set; }

        public int MatchedBytesRatio { get; set; }

        public long EstimatedTimeRemaining { get; set; }

        public long ResyncLast15MinutesTransferredBytes { get; set; }

        /// <summary>
        /// The resync time values are strings and are neither parsed nor checked by Validate.
        /// </summary>
        public string ResyncLastDataTransferTimeUtc { get; set; }

        public long ResyncProcessedBytes { get; set; }

        public long ResyncTransferredBytes { get; set; }

        public string ResyncCopyStartTimeUtc { get; set; }


        /// <summary>
        /// Gathers every failure before returning, one line plus a blank line each. Example:
        /// NumberOfBlocksSynced 120 with TotalNumberOfBlocks 100 fails with a line naming both
        /// numbers; 100 and 100 pass, and negative counts are not rejected.
        /// </summary>
        public virtual bool Validate(out string validationMsg)
        {
            bool result = true;
            StringBuilder validationResultBuilder = new StringBuilder();

            if (string.IsNullOrWhiteSpace(this.ReplicationSessionId))
            {
                result = false;
                validationResultBuilder.AppendLine("Replication session ID is null or empty.");
                validationResultBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.ReplicationPairId))
            {
                result = false;
                validationResultBuilder.AppendLine("ReplicationPairId is null or empty.");
                validationResultBuilder.AppendLine();
            }

            if (NumberOfBlocksSynced > TotalNumberOfBlocks)
            {
                result = false;
                validationResultBuilder.AppendLine(
                    $"Dropping NumberOfBlocksSynced: {this.NumberOfBlocksSynced} is greater than TotalNumberOfBlocks: {this.TotalNumberOfBlocks}");
                validationResultBuilder.AppendLine();
            }

            validationMsg = validationResultBuilder.ToString();
            return result;
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentVirtualNodeProtectionHealthMessage
    {
        public SourceAgentVirtualNodeProtectionHealthMessage()
        {
            // Like the cluster health message, this starts with an empty issue list.
            this.HealthIssues = new List<HealthIssue>();
        }

        public List<HealthIssue> HealthIssues { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
