/*
 * Carries the replication pair id, session id and log folder for draining logs, with ToString
 * through the shared safe helper.
 */
namespace RcmContract
{
    public class OnPremToAzureSourceAgentProcessServerBasedDrainLogsSettings
    {
        public string ReplicationPairId { get; set; }

        public string ReplicationSessionId { get; set; }

        public string LogFolder { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
