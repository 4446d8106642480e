/*
 * Settings for Azure to on-premises drain logs and sync requests. Both name a replication pair and
 * session and hold typed blob storage transport settings. The sync settings also carry a resync
 * progress type and ResyncCopyInitiatedTimeTicks as a raw long. Each ToString swaps
 * TransportSettings for the version ObjectWithSecretsRemoved builds from this instance's member.
 */
using System;

namespace RcmContract
{
    public class SourceAgentAzureToOnPremDrainLogsSettings
    {
        public string ReplicationPairId { get; set; }

        public string ReplicationSessionId { get; set; }

        public AzureBlobStorageBasedTransportSettings TransportSettings { get; set; }

        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                delegate (SourceAgentAzureToOnPremDrainLogsSettings objectCopy)
                {
                    // Unlike SourceAgentDrainLogsInput, the transport settings here are already a
                    // typed object, so masking needs no transport type check or JSON string
                    // handling.
                    objectCopy.TransportSettings = RcmDataContractUtils<AzureBlobStorageBasedTransportSettings>.ObjectWithSecretsRemoved(TransportSettings);
                    return objectCopy;
                });
        }
    }

    public class SourceAgentAzureToOnPremSyncSettings
    {
        public string ReplicationPairId { get; set; }

        public string ReplicationSessionId { get; set; }

        public AzureBlobStorageBasedTransportSettings TransportSettings { get; set; }

        public string ResyncProgressType { get; set; }

        public long ResyncCopyInitiatedTimeTicks { get; set; }

        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                delegate (SourceAgentAzureToOnPremSyncSettings objectCopy)
                {
                    objectCopy.TransportSettings = RcmDataContractUtils<AzureBlobStorageBasedTransportSettings>.ObjectWithSecretsRemoved(TransportSettings);
                    return objectCopy;
                });
        }
    }   
}
