using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Settings that RCM hands to an agent.
    /// </summary>
    [DataContract]
    public abstract class AgentSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AgentSettingsBase"/> class.
        /// </summary>
        protected AgentSettingsBase()
        {
            // Starts as an empty list so callers can add jobs without a null check.
            // DataContractSerializer does not run constructors, so a deserialized instance gets
            // RcmJobs only from the payload and it stays null if the member is absent.
            this.RcmJobs = new List<RcmJob>();
        }

        /// <summary>
        /// Gets or sets the Application Insights instrumentation key.
        /// </summary>
        [DataMember]
        public string ApplicationInsightsInstrumentationKey { get; set; }

        /// <summary>
        /// Gets or sets the jobs for the agent.
        /// </summary>
        [DataMember]
        public List<RcmJob> RcmJobs { get; set; }

        /// <summary>
        /// Gets or sets the settings to send the monitoring messages of the component.
        /// </summary>
        [DataMember]
        public MonitoringMsgSettings ComponentMonitoringMessageSettings { get; set; }

        /// <summary>
        /// Gets the message context for a source machine associated with the agent.
        /// </summary>
        /// <param name="machineId">Machine ID.</param>
        /// <param name="messageContext">Message context in the format expected by client.</param>
        /// <returns>True if the machine is associated with the agent.</returns>
        public abstract bool TryGetMsgContextForAssociatedSourceMachine(string machineId, out string messageContext);

        /// <summary>
        /// Gets the EventHub Sas Uri to send a monitoring message of a source machine associated with the agent.
        /// </summary>
        /// <param name="machineId">Machine ID.</param>
        /// <param name="messageType">Monitoring message type.</param>
        /// <param name="eventHubSasUri">EventHub Sas Uri.</param>
        /// <returns>True if the machine is associated with the agent.</returns>
        public abstract bool TryGetEventHubSasUriForAssociatedSourceMachine(string machineId, string messageType, out string eventHubSasUri);

        /// <summary>
        /// Copies the settings of the agent for one machine within itself.
        /// </summary>
        /// <param name="agentSettings">The instance to copy from.</param>
        /// <param name="machineId">Machine Id for which settings need to be copied.</param>
        public virtual void CopyAgentSettings(AgentSettingsBase agentSettings, string machineId)
        {
            // A null agentSettings throws NullReferenceException here, before any field is
            // changed. The string key can be assigned directly because strings are immutable.
            this.ApplicationInsightsInstrumentationKey = agentSettings.ApplicationInsightsInstrumentationKey;
            // Deep-cloned so this instance never shares the job list or its jobs with the source;
            // later edits on either side do not reach the other.
            this.RcmJobs = RcmDataContractUtils<List<RcmJob>>.RcmDeepClone(agentSettings.RcmJobs);
            this.ComponentMonitoringMessageSettings = RcmDataContractUtils<MonitoringMsgSettings>.RcmDeepClone(agentSettings.ComponentMonitoringMessageSettings);
        }
    }
}
