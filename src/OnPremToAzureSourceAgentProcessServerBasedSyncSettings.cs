/*
 * Carries sync settings for a replication pair: pair and session ids, resync progress type, resync
 * copy start time in ticks, and log folder.
 */
namespace RcmContract
{
    public class OnPremToAzureSourceAgentProcessServerBasedSyncSettings
    {
        public string ReplicationPairId { get; set; }

        public string ReplicationSessionId { get; set; }

        public string ResyncProgressType { get; set; }

        public long ResyncCopyInitiatedTimeTicks { get; set; }

        public string LogFolder { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
