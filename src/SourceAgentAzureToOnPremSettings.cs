/*
 * Holds source-agent settings for the Azure-to-on-prem direction: a tunables map, nested
 * replication, upgrade, resync-window and transport settings, and two flags. ToString masks the
 * replication settings before formatting. CopyAgentSettings fills this instance from another one,
 * cloning each nested object instead of sharing it.
 */
using System;
using System.Collections.Generic;

namespace RcmContract
{
    public class SourceAgentAzureToOnPremSettings
    {
        public SourceAgentAzureToOnPremSettings()
        {
            // Tunables starts empty rather than null, which CopyAgentSettings relies on when it
            // adds keys.
            this.Tunables = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Tunables { get; set; }

        public SourceAgentAzureToOnPremReplicationSettings ReplicationSettings { get; set; }

        public bool IsAgentUpgradeable { get; set; }

        public MobilityAgentAutoUpgradeSchedule AutoUpgradeSchedule { get; set; }

        public TimeWindow AutoResyncTimeWindow { get; set; }

        public RcmProxyTransportSettings RcmProxyTransportSettings { get; set; }

        public bool IsPrivateEndpointEnabled { get; set; }

        public bool SupportEventHubMessaging { get; set; }

        public override string ToString()
        {
            // RcmSafeToString is given this lambda. It sets ReplicationSettings on the object it
            // receives to a secrets-removed version of this instance's ReplicationSettings and
            // leaves every other field as it is.
            Func<SourceAgentAzureToOnPremSettings, SourceAgentAzureToOnPremSettings> removeSecrets =
                objectCopy =>
                {
                    objectCopy.ReplicationSettings =
                        RcmDataContractUtils<SourceAgentAzureToOnPremReplicationSettings>.ObjectWithSecretsRemoved(
                            this.ReplicationSettings);
                    return objectCopy;
                };

            return RcmDataContractUtils.RcmSafeToString(this, removeSecrets);
        }

        public void CopyAgentSettings(SourceAgentAzureToOnPremSettings agentSettings)
        {
            // Dictionary.Add throws on the first key this instance already holds. Earlier keys
            // stay added and the remaining fields are not copied, so calling this twice with the
            // same source fails.
            foreach (var k in agentSettings.Tunables.Keys)
            {
                this.Tunables.Add(k, agentSettings.Tunables[k]);
            }

            // Nested settings go through RcmDeepClone rather than plain assignment, while the two
            // bool flags are simple value assignments.
            this.ReplicationSettings =
                RcmDataContractUtils<SourceAgentAzureToOnPremReplicationSettings>.RcmDeepClone(
                    agentSettings.ReplicationSettings);
            this.IsAgentUpgradeable = agentSettings.IsAgentUpgradeable;
            this.AutoUpgradeSchedule = RcmDataContractUtils<MobilityAgentAutoUpgradeSchedule>.RcmDeepClone(agentSettings.AutoUpgradeSchedule);
            this.RcmProxyTransportSettings =
                RcmDataContractUtils<RcmProxyTransportSettings>.RcmDeepClone(
                    agentSettings.RcmProxyTransportSettings);
            this.AutoResyncTimeWindow =
               RcmDataContractUtils<TimeWindow>.RcmDeepClone(
                   agentSettings.AutoResyncTimeWindow);
            this.IsPrivateEndpointEnabled = agentSettings.IsPrivateEndpointEnabled;
            this.SupportEventHubMessaging = agentSettings.SupportEventHubMessaging;
        }
    }
}
