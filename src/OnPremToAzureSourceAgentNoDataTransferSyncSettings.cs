/*
 * Carries sync settings for a replication pair. These are the pair and session ids, the resync
 * progress type, the resync copy start time in ticks, the log folder, and the latest replication
 * cycle bookmark's time and sequence id as longs.
 */
namespace RcmContract
{
    public class OnPremToAzureSourceAgentNoDataTransferSyncSettings
    {
        public string ReplicationPairId { get; set; }

        public string ReplicationSessionId { get; set; }

        public string ResyncProgressType { get; set; }

        public long ResyncCopyInitiatedTimeTicks { get; set; }

        public string LogFolder { get; set; }

        public long LatestReplicationCycleBookmarkTime { get; set; }

        public long LatestReplicationCycleBookmarkSequenceId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
