using System;

namespace RcmContract
{
    /// <summary>
    /// Configuration settings applicable to MARS agent.
    /// </summary>
    public class MarsSettings : AgentSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MarsSettings"/> class.
        /// </summary>
        public MarsSettings()
        {
        }

        /// <summary>
        /// Gets or sets telemetry settings for MARS component.
        /// </summary>
        public MarsTelemetrySettings ComponentTelemetrySettings
        {
            // MarsSettings carries no [DataContract] here, so this public property is written to
            // JSON even without [DataMember].
            get;
            set;
        }

        /// <summary>
        /// Not applicable for MARS agent.
        /// </summary>
        /// <param name="machineId">Machine ID.</param>
        /// <param name="messageContext">Message content in the format expected by client.</param>
        /// <returns>Never returns; always throws.</returns>
        public sealed override bool TryGetMsgContextForAssociatedSourceMachine(
                                                                        string machineId,
                                                                        out string messageContext)
        {
            // Throws instead of returning false, so the out parameter is never assigned; callers
            // must not call this on MARS settings.
            throw new NotSupportedException(
                "GetMsgContextForAssociatedSourceMachine is not applicable for MARS agent.");
        }

        /// <summary>
        /// Not applicable for MARS agent.
        /// </summary>
        /// <param name="machineId">Machine ID.</param>
        /// <param name="messageType">Monitoring message type.</param>
        /// <param name="eventHubSasUri">EventHub Sas Uri.</param>
        /// <returns>Never returns; always throws.</returns>
        public sealed override bool TryGetEventHubSasUriForAssociatedSourceMachine(
                                                                            string machineId,
                                                                            string messageType,
                                                                            out string eventHubSasUri)
        {
            throw new NotSupportedException(
                "GetEventHubSasUriForAssociatedSourceMachine is not applicable for MARS agent.");
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // The lambda edits a deep copy, so this object keeps its key, jobs and settings after
            // being printed.
            return RcmDataContractUtils.RcmSafeToString(
                                this,
                                (objectCopy) =>
                                {
                                    objectCopy.ApplicationInsightsInstrumentationKey = "<Removed>";
                                    // Each value is read from this, not the copy, and cleaned by
                                    // its own type's ToString; a null stays null.
                                    objectCopy.RcmJobs = RcmDataContractUtils<RcmJob>.ObjectWithSecretsRemoved(this.RcmJobs);
                                    objectCopy.ComponentTelemetrySettings = RcmDataContractUtils<MarsTelemetrySettings>.ObjectWithSecretsRemoved(this.ComponentTelemetrySettings);
                                    objectCopy.ComponentMonitoringMessageSettings = RcmDataContractUtils<MonitoringMsgSettings>.ObjectWithSecretsRemoved(this.ComponentMonitoringMessageSettings);

                                    return objectCopy;
                                });
        }

        /// <summary>
        /// Copies the agent settings from MARS agent settings within itself.
        /// </summary>
        /// <param name="agentSettings">MARS settings.</param>
        /// <param name="machineId">Machine ID.</param>
        public override void CopyAgentSettings(AgentSettingsBase agentSettings, string machineId)
        {
            // Base members are copied first; only the telemetry settings below are MARS-specific.
            base.CopyAgentSettings(agentSettings, machineId);
            // agentSettings must be a MarsSettings: any other type gives null here and the next
            // line throws NullReferenceException.
            MarsSettings marsSettings = agentSettings as MarsSettings;
            // Deep clone, so the two settings objects share no telemetry instance; a null source
            // gives null.
            this.ComponentTelemetrySettings = RcmDataContractUtils<MarsTelemetrySettings>.RcmDeepClone(marsSettings.ComponentTelemetrySettings);
        }
    }
}
