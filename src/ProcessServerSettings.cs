using System;
using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the process server settings.
    /// </summary>
    public class ProcessServerSettings : AgentSettingsBase
    {
        /// <summary>
        /// All lists and the dictionary start empty so CopyAgentSettings can add to them directly.
        /// TelemetrySettings stays null until set.
        /// </summary>
        public ProcessServerSettings()
        {
            this.ReplicationSettings = new Dictionary<string, ProcessServerReplicationSettings>();
            this.SourceMachineIds = new List<string>();
            this.ProtectionDisabledSourceMachineIds = new List<string>();
            this.DisassociatedSourceMachineIds = new List<string>();
            this.ReprotectSourceMachineIds = new List<string>();
        }

        /// <summary>
        /// Gets or sets the control path transport type.
        /// </summary>
        public string ControlPathTransportType { get; set; }

        /// <summary>
        /// gets or sets the control path transport settings.
        /// </summary>
        public string ControlPathTransportSettings { get; set; }

        /// <summary>
        /// Gets or sets the protected machine telemetry settings.
        /// </summary>
        public ProcessServerTelemetrySettings TelemetrySettings { get; set; }

        /// <summary>
        /// Gets or sets the replication settings.
        /// </summary>
        public Dictionary<string, ProcessServerReplicationSettings> ReplicationSettings { get; set; }

        /// <summary>
        /// Gets or sets all source machine Ids protected under process server.
        /// </summary>
        public List<string> SourceMachineIds { get; set; }

        /// <summary>
        /// Gets or sets the source machines for which protection has been disabled since the last checkpoint.
        /// </summary>
        /// <remarks>
        /// Capture recent records till certain time (say monitoring frequency or checkpoint interval).
        /// </remarks>
        public List<string> ProtectionDisabledSourceMachineIds { get; set; }

        /// <summary>
        /// Gets or sets the source machines for which disassociation has been performed since last checkpoint.
        /// </summary>
        /// <remarks>
        /// Capture recent records till certain time (say monitoring frequency or checkpoint interval).
        /// </remarks>
        public List<string> DisassociatedSourceMachineIds { get; set; }

        /// <summary>
        /// Gets or sets the source machines which has been re-protected since last checkpoint.
        /// </summary>
        public List<string> ReprotectSourceMachineIds { get; set; }

        /// <summary>
        /// Sealed, and throws instead of returning false, so callers must not ask a process server
        /// for this. The out value is never assigned.
        /// </summary>
        public sealed override bool TryGetMsgContextForAssociatedSourceMachine(string machineId, out string messageContext)
        {
            throw new NotSupportedException("GetMsgContextForAssociatedSourceMachine is not applicable for process server.");
        }

        /// <summary>
        /// Same rule for event hub SAS URIs. This method always throws.
        /// </summary>
        public sealed override bool TryGetEventHubSasUriForAssociatedSourceMachine(string machineId, string messageType, out string eventHubSasUri)
        {
            throw new NotSupportedException("GetEventHubSasUriForAssociatedSourceMachine is not applicable for process server");
        }

        /// <summary>
        /// Each listed field is replaced in the object handed back for formatting. Any field not
        /// listed here is formatted as held.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                objectCopy =>
                    {
                        objectCopy.ApplicationInsightsInstrumentationKey = "<Removed>";
                        // The nested values are built from this instance's fields, not from
                        // objectCopy.
                        objectCopy.ReplicationSettings = RcmDataContractUtils<ProcessServerReplicationSettings>.ObjectWithSecretsRemoved(this.ReplicationSettings);
                        objectCopy.TelemetrySettings = RcmDataContractUtils<ProcessServerTelemetrySettings>.ObjectWithSecretsRemoved(this.TelemetrySettings);
                        objectCopy.RcmJobs = RcmDataContractUtils<RcmJob>.ObjectWithSecretsRemoved(this.RcmJobs);
                        objectCopy.ComponentMonitoringMessageSettings = RcmDataContractUtils<MonitoringMsgSettings>.ObjectWithSecretsRemoved(this.ComponentMonitoringMessageSettings);
                        return objectCopy;
                    });
        }

        /// <summary>
        /// agentSettings must be a ProcessServerSettings. Otherwise the as-cast yields null and the
        /// first member access throws NullReferenceException.
        /// </summary>
        public override void CopyAgentSettings(AgentSettingsBase agentSettings, string machineId)
        {
            // The base fields are copied first, before the process-server fields.
            base.CopyAgentSettings(agentSettings, machineId);
            ProcessServerSettings otherProcessServerSettings = agentSettings as ProcessServerSettings;

            // Only the entry keyed by machineId is copied. A null machineId makes ContainsKey
            // throw ArgumentNullException.
            if (otherProcessServerSettings.ReplicationSettings.ContainsKey(machineId))
            {
                // Add throws ArgumentException if this instance already holds an entry for
                // machineId, so the merge must not run twice for one machine.
                this.ReplicationSettings.Add(
                    machineId,
                    RcmDataContractUtils<ProcessServerReplicationSettings>.RcmDeepClone(otherProcessServerSettings.ReplicationSettings[machineId]));
            }

            // Strings are immutable, so assigning them by reference needs no clone.
            this.ControlPathTransportType = otherProcessServerSettings.ControlPathTransportType;
            this.ControlPathTransportSettings = otherProcessServerSettings.ControlPathTransportSettings;
            // Deep-cloned so later edits to the source telemetry settings do not reach this
            // instance.
            this.TelemetrySettings = RcmDataContractUtils<ProcessServerTelemetrySettings>.RcmDeepClone(otherProcessServerSettings.TelemetrySettings);
            // The four Id lists are appended to, not replaced. Ids already present stay,
            // duplicates are kept, and a null source list makes foreach throw.
            foreach (string sourceMachineId in otherProcessServerSettings.SourceMachineIds)
            {
                this.SourceMachineIds.Add(sourceMachineId);
            }

            foreach (string sourceMachineId in otherProcessServerSettings.ProtectionDisabledSourceMachineIds)
            {
                this.ProtectionDisabledSourceMachineIds.Add(sourceMachineId);
            }

            foreach (string sourceMachineId in otherProcessServerSettings.DisassociatedSourceMachineIds)
            {
                this.DisassociatedSourceMachineIds.Add(sourceMachineId);
            }

            foreach (string sourceMachineId in otherProcessServerSettings.ReprotectSourceMachineIds)
            {
                this.ReprotectSourceMachineIds.Add(sourceMachineId);
            }
        }
    }
}
