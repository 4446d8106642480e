/*
 * Settings the service hands to a reprotect agent: control path transport, telemetry, per-machine
 * replication pair settings keyed by machine id, and lists of associated, protection-disabled and
 * disassociated machine ids. The two Try methods look up a machine in ReplicationSettings to
 * return its protection pair context or the event hub URI for a message type. ToString swaps
 * secret-bearing members for masked versions. CopyAgentSettings copies another instance's settings
 * into this one, taking only one machine's replication entry.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace RcmContract
{
    public class ReprotectAgentSettings : AgentSettingsBase
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ReprotectAgentSettings()
        {
            // Collections start empty so lookups and the Add calls in CopyAgentSettings work on a
            // new instance; ComponentTelemetrySettings stays null until set.
            ReplicationSettings = new Dictionary<string, ReprotectAgentReplicationPairSettings>();
            SourceMachineIds = new List<string>();
            ProtectionDisabledSourceMachineIds = new List<string>();
            DisassociatedSourceMachineIds = new List<string>();
        }

        public string ControlPathTransportType { get; set; }
        public string ControlPathTransportSettings { get; set; }
        public ReprotectAgentTelemetrySettings ComponentTelemetrySettings { get; set; }
        /// <summary>
        /// Key : Machine ID of this source server; Value : ReplicationSettings
        /// </summary>
        public Dictionary<string, ReprotectAgentReplicationPairSettings> ReplicationSettings { get; set; }
        /// <summary>
        /// Machine IDs of the source servers directly associated with the Agent via its fabric certificate.
        /// </summary>
        public List<string> SourceMachineIds { get; set; }
        /// <summary>
        /// Subset of <see cref="SourceMachineIds"/> for which protection is disabled and no more data is expected from the Agent.
        /// </summary>
        public List<string> ProtectionDisabledSourceMachineIds { get; set; }
        /// <summary>
        /// Subset of <see cref="SourceMachineIds"/> for which Agent is disassociated by RCM and no more data is expected from the Agent.
        /// </summary>
        public List<string> DisassociatedSourceMachineIds { get; set; }

        /// <inheritdoc/>
        public sealed override bool TryGetMsgContextForAssociatedSourceMachine(string machineId, out string messageContext)
        {
            bool matchingMachineIdFound = false;
            messageContext = String.Empty;

            ReprotectAgentReplicationPairSettings replicationPairSettings = null;
            // A miss leaves the out value as an empty string and returns false; a null machineId
            // makes Dictionary.TryGetValue throw ArgumentNullException.
            if (ReplicationSettings.TryGetValue(machineId, out replicationPairSettings))
            {
                // Machine id matches, update the message context.
                messageContext = replicationPairSettings.ProtectionPairContext;
                matchingMachineIdFound = true;
            }

            return matchingMachineIdFound;
        }

        /// <inheritdoc/>
        public sealed override bool TryGetEventHubSasUriForAssociatedSourceMachine(string machineId, string messageType, out string eventHubSasUri)
        {
            bool matchingMachineIdFound = false;
            eventHubSasUri = String.Empty;

            ReprotectAgentReplicationPairSettings replicationPairSettings = null;
            // The machine lookup runs before the message type is checked. An unknown machine
            // returns false with an empty URI even for an unsupported message type, while a known
            // machine with an unsupported type throws.
            if (ReplicationSettings.TryGetValue(machineId, out replicationPairSettings))
            {
                // Machine id matches, update the event hub Uri.
                MonitoringMsgSettings messageSettings = replicationPairSettings.VmMonitoringMsgSettings;
                switch (messageType)
                {
                    // Only VM health messages are routed, to the information event hub of the
                    // pair's VM monitoring settings; every other message type falls to the default
                    // branch.
                    case "ReprotectAgentAzureToOnPremVmHealth":
                        {
                            eventHubSasUri = messageSettings.InformationEventHubUri;
                            break;
                        }

                    default:
                        {
                            throw new NotImplementedException("Forgot to add handler for '" + messageType + "'.");
                        }
                }

                matchingMachineIdFound = true;
            }

            return matchingMachineIdFound;
        }

        /// <inheritdoc/>
        public override String ToString()
        {
            // The delegate replaces the instrumentation key with a placeholder. For the nested
            // replication, telemetry, job and monitoring settings, it assigns versions with
            // secrets removed that are built from this instance's own members, not from the object
            // passed in.
            return RcmDataContractUtils.RcmSafeToString<ReprotectAgentSettings>(
                this,
                delegate(ReprotectAgentSettings objectCopy)
                {
                    objectCopy.ApplicationInsightsInstrumentationKey = "<Removed>";
                    objectCopy.ReplicationSettings = RcmDataContractUtils<ReprotectAgentReplicationPairSettings>.ObjectWithSecretsRemoved(ReplicationSettings);
                    objectCopy.ComponentTelemetrySettings = RcmDataContractUtils<ReprotectAgentTelemetrySettings>.ObjectWithSecretsRemoved(ComponentTelemetrySettings);
                    objectCopy.RcmJobs = RcmDataContractUtils<RcmJob>.ObjectWithSecretsRemoved(RcmJobs);
                    objectCopy.ComponentMonitoringMessageSettings = RcmDataContractUtils<MonitoringMsgSettings>.ObjectWithSecretsRemoved(ComponentMonitoringMessageSettings);
                    return objectCopy;
                });
        }

        /// <inheritdoc/>
        public override void CopyAgentSettings(AgentSettingsBase agentSettings, string machineId)
        {
            // Base members are copied first. agentSettings must be a ReprotectAgentSettings, since
            // the as cast gives null for any other type and the following lines read its members.
            base.CopyAgentSettings(agentSettings, machineId);

            ReprotectAgentSettings inputAgentSettings = agentSettings as ReprotectAgentSettings;
            // Only the entry for machineId is cloned: source keys M1 and M2 with machineId M1 give
            // this instance just M1. Add throws ArgumentException if this instance already holds
            // M1.
            if (inputAgentSettings.ReplicationSettings.ContainsKey(machineId))
            {
                this.ReplicationSettings.Add(machineId, 
                    RcmDataContractUtils<ReprotectAgentReplicationPairSettings>.RcmDeepClone(inputAgentSettings.ReplicationSettings[machineId]));
            }
            // Transport strings are assigned directly, while the telemetry settings go through
            // RcmDeepClone as the replication entry does.
            this.ControlPathTransportType = inputAgentSettings.ControlPathTransportType;
            this.ControlPathTransportSettings = inputAgentSettings.ControlPathTransportSettings;
            this.ComponentTelemetrySettings = RcmDataContractUtils<ReprotectAgentTelemetrySettings>.RcmDeepClone(inputAgentSettings.ComponentTelemetrySettings);
            // The three id lists are appended to, not replaced, and copied in full rather than
            // filtered to machineId. Calling this on a non-empty instance keeps the old ids and
            // may duplicate them.
            foreach (string singleMachineId in inputAgentSettings.SourceMachineIds)
            {
                this.SourceMachineIds.Add(singleMachineId);
            }
            foreach (string singleMachineId in inputAgentSettings.ProtectionDisabledSourceMachineIds)
            {
                this.ProtectionDisabledSourceMachineIds.Add(singleMachineId);
            }
            foreach (string singleMachineId in inputAgentSettings.DisassociatedSourceMachineIds)
            {
                this.DisassociatedSourceMachineIds.Add(singleMachineId);
            }
        }
    }
}
