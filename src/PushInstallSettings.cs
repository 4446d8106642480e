using System;

namespace RcmContract
{
    /// <summary>
    /// Settings related to push install service including agent's own settings and settings of agents it manages.
    /// Note that push install agent does not configure and monitor replication on any source machine.
    /// </summary>
    public class PushInstallSettings : AgentSettingsBase
    {
        /// <summary>
        /// ComponentTelemetrySettings stays null until it is set or copied.
        /// </summary>
        public PushInstallSettings()
        {
        }

        /// <summary>
        /// Gets or sets the push install service's diagnostic telemetry settings.
        /// </summary>
        public PushInstallTelemetrySettings ComponentTelemetrySettings { get; set; }

        /// <summary>
        /// Sealed and always throws, so no derived type can return a message context for a source
        /// machine.
        /// </summary>
        public sealed override bool TryGetMsgContextForAssociatedSourceMachine(string machineId, out string messageContext)
        {
            throw new NotSupportedException("GetMsgContextForAssociatedSourceMachine is not applicable for push install agent.");
        }

        /// <summary>
        /// Same rule for event hub SAS URIs. The out value is never assigned.
        /// </summary>
        public sealed override bool TryGetEventHubSasUriForAssociatedSourceMachine(string machineId, string messageType, out string eventHubSasUri)
        {
            throw new NotSupportedException("GetEventHubSasUriForAssociatedSourceMachine is not applicable push install agent");
        }

        /// <summary>
        /// The instrumentation key and the nested settings are masked in the object handed back for
        /// formatting. Fields not listed are formatted as held.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                objectCopy =>
                    {
                        objectCopy.ApplicationInsightsInstrumentationKey = "<Removed>";
                        objectCopy.RcmJobs = RcmDataContractUtils<RcmJob>.ObjectWithSecretsRemoved(this.RcmJobs);
                        objectCopy.ComponentTelemetrySettings = RcmDataContractUtils<PushInstallTelemetrySettings>.ObjectWithSecretsRemoved(this.ComponentTelemetrySettings);
                        objectCopy.ComponentMonitoringMessageSettings = RcmDataContractUtils<MonitoringMsgSettings>.ObjectWithSecretsRemoved(this.ComponentMonitoringMessageSettings);
                        return objectCopy;
                    });
        }

        /// <summary>
        /// agentSettings must be a PushInstallSettings. Otherwise the as-cast yields null and the
        /// next line throws NullReferenceException.
        /// </summary>
        public override void CopyAgentSettings(AgentSettingsBase agentSettings, string machineId)
        {
            base.CopyAgentSettings(agentSettings, machineId);

            var pushInstallSettings = agentSettings as PushInstallSettings;
            // Deep-cloned and assigned outright, so the two instances share no telemetry object.
            this.ComponentTelemetrySettings = RcmDataContractUtils<PushInstallTelemetrySettings>.RcmDeepClone(pushInstallSettings.ComponentTelemetrySettings);
        }
    }
}
