/*
 * Settings for A2A source agent monitoring and replication: event hub URIs for critical,
 * information and logging messages plus a renewal time, a string-keyed map of replication
 * settings, and shoebox event settings naming a vault and mapping disk ids to disk names. The
 * monitoring settings also keep obsolete queue URIs and a replication pairs context string. Their
 * ToString masks all six URIs, old and new.
 */
using System.Collections.Generic;

namespace RcmContract
{
    public class A2ASourceAgentMonitoringMsgSettings
    {
        [System.Obsolete("Use InformationEventHubUri instead.")]
        public string InformationMsgQueueUri { get; set; }

        [System.Obsolete("Use CriticalEventHubUri instead.")]
        public string CriticalMsgQueueUri { get; set; }

        [System.Obsolete("Use LoggingEventHubUri instead.")]
        public string AgentLoggingQueueUri { get; set; }

        [System.Obsolete("Remove once source agent removes the property from its contracts.")]
        public string ReplicationPairsContext { get; set; }

        public string CriticalEventHubUri { get; set; }

        public string InformationEventHubUri { get; set; }

        public string LoggingEventHubUri { get; set; }

        /// <summary>
        /// A raw long with no unit fixed here; it is neither masked nor checked by this type.
        /// </summary>
        public long SasUriRenewalTimeUtc { get; set; }
        
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
              this,
              delegate (A2ASourceAgentMonitoringMsgSettings objectCopy)
              {
                  objectCopy.InformationMsgQueueUri = "<Removed>";
                  objectCopy.CriticalMsgQueueUri = "<Removed>";
                  objectCopy.AgentLoggingQueueUri = "<Removed>";
                  objectCopy.CriticalEventHubUri = "<Removed>";
                  objectCopy.InformationEventHubUri = "<Removed>";
                  objectCopy.LoggingEventHubUri = "<Removed>";
                  return objectCopy;
              });
        }
    }

    public class A2ASourceAgentSettings
    {
        public A2ASourceAgentSettings()
        {
            // The map starts empty, whereas the shoebox settings' DiskIdToDiskNameMap has no
            // initializer and is null until assigned.
            ReplicationSettings = new Dictionary<string, A2ASourceAgentReplicationSettings>();
        }

        public Dictionary<string, A2ASourceAgentReplicationSettings> ReplicationSettings { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class A2ASourceAgentShoeboxEventSettings
    {
        public string VaultResourceArmId { get; set; }

        public Dictionary<string, string> DiskIdToDiskNameMap { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
