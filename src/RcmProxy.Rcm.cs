namespace RcmContract
{
    using System.Collections.Generic;
    using System.Net;
    using System.Runtime.Serialization;

    #region RcmProxy Payloads

    /// <summary>
    ///  Represents rcm proxy settings
    /// </summary>
    [DataContract]
    public class RcmProxySettings : AgentSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmProxySettings"/> class.
        /// </summary>
        public RcmProxySettings()
        {
            // Collections start empty so the Add calls in CopyAgentSettings and lookups in the
            // TryGet methods work on a new instance. DataContractSerializer does not run
            // constructors, so a payload that omits these members leaves them null.
            this.SourceAgentSettings = new Dictionary<string, OnPremToAzureSourceAgentSettings>();
            this.SourceAgentTunables = new Dictionary<string, string>();
            this.SourceMachineIds = new List<string>();
            this.ProtectionDisabledSourceMachineIds = new List<string>();
            this.DisassociatedSourceMachineIds = new List<string>();
        }

        #region RcmProxy specific properties

        /// <summary>
        /// Gets or sets tunables to be supplied to source agents for them to function.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> SourceAgentTunables { get; set; }

        /// <summary>
        /// Gets or sets the type of the <see cref="ITransportStream"/> that should be used to connect
        /// to the RCM proxy. Currently supported value is
        /// <see cref="TransportStreamTypes.HttpWebRequest"/>.
        /// </summary>
        [DataMember]
        public string DataPathTransportType { get; set; }

        /// <summary>
        /// Gets or sets settings which would be handed over to the constructor of the
        /// transport stream specified in <see cref="DataPathTransportType"/> property.
        /// </summary>
        [DataMember]
        public string DataPathTransportSettings { get; set; }

        /// <summary>
        /// Gets or sets the type of the <see cref="ITransportStream"/> to be used to
        /// communicate with the RCM service. It does not make sense to configure it here
        /// because to get the destination for the transport stream you need to
        /// communicate with the RCM service. Hence this property here is a don't care.
        /// It is here only to satisfy the <see cref="AgentSettingsBase"/> contract.
        /// </summary>
        [DataMember]
        public string ControlPathTransportType { get; set; }

        /// <summary>
        /// Gets or sets the fields required to make outbound control plane calls. It
        /// would be passes to the constructor of the transport stream specified in
        /// <see cref="ControlPathTransportType"/> property
        /// </summary>
        [DataMember]
        public string ControlPathTransportSettings { get; set; }

        /// <summary>
        /// Gets or sets the telemetry settings for the component.
        /// </summary>
        [DataMember]
        public RcmProxyTelemetrySettings ComponentTelemetrySettings { get; set; }

        /// <summary>
        /// Gets or sets the source agent settings keyed by source machine id.
        /// </summary>
        [DataMember]
        public Dictionary<string, OnPremToAzureSourceAgentSettings> SourceAgentSettings { get; set; }

        /// <summary>
        /// Gets or sets the source machines for which the protection is enabled.
        /// </summary>
        [DataMember]
        public List<string> SourceMachineIds { get; set; }

        /// <summary>
        /// Gets or sets the protection disabled source machines.
        /// </summary>
        [DataMember]
        public List<string> ProtectionDisabledSourceMachineIds { get; set; }

        /// <summary>
        /// Gets or sets the disassociated source machines.
        /// </summary>
        [DataMember]
        public List<string> DisassociatedSourceMachineIds { get; set; }

        /// <summary>
        /// Gets or sets the MA auto upgrade settings at asr site level
        /// </summary>
        [DataMember]
        public MobilityAgentAutoUpgradeSchedule AutoUpgradeSchedule { get; set; }

        #endregion

        // Summary
        //     Gets a message context for involyed associated source machine.
        public sealed override bool TryGetMsgContextForAssociatedSourceMachine(string machineId, out string messageContext)
        {
            var returnStatus = false;
            messageContext = string.Empty;
            OnPremToAzureSourceAgentSettings settings;
            // A null machineId makes TryGetValue throw rather than return false. On a miss the out
            // value is the empty string, not null.
            if (this.SourceAgentSettings.TryGetValue(machineId, out settings))
            {
                messageContext = settings.ReplicationSettings.ProtectionPairContext;
                // True means only that the machine is known; the context passed back may still be
                // null or empty.
                returnStatus = true;
            }

            return returnStatus;
        }

        //
        // Summary:
        //    Gets a event hub SAS URI for specified associated source machine.
        public sealed override bool TryGetEventHubSasUriForAssociatedSourceMachine(string machineId, string messageType, out string eventHubSasUri)
        {
            var returnStatus = false;
            eventHubSasUri = string.Empty;
            OnPremToAzureSourceAgentSettings settings;
            if (this.SourceAgentSettings.TryGetValue(machineId, out settings))
            {
                var monitoringSettings = settings.ReplicationSettings.VmMonitoringMsgSettings;

                // The match is case-sensitive. Only the two health event types go to the critical
                // hub; every other type, including unknown ones, falls back to the information
                // hub.
                switch (messageType)
                {
                    case "OnPremToAzureVmHealth":
                    case "OnPremToAzureSyncProgress":
                        eventHubSasUri = monitoringSettings.InformationEventHubUri;
                        break;

                    case "OnPremToAzureVmHealthEvent":
                    case "OnPremToAzureDiskHealthEvent":
                        eventHubSasUri = monitoringSettings.CriticalEventHubUri;
                        break;

                    default:
                        eventHubSasUri = monitoringSettings.InformationEventHubUri;
                        break;
                }

                // True is returned for any message type once the machine is found, so callers
                // cannot use the result to reject an unknown type.
                returnStatus = true;
            }

            return returnStatus;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="RcmProxySettings"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this, (objectCopy) =>
            {
                // Only the copy passed to the callback is altered; the redacted values are meant
                // for the returned string, and nested settings are passed through
                // ObjectWithSecretsRemoved for the same reason.
                objectCopy.ApplicationInsightsInstrumentationKey = "<Removed>";
                objectCopy.SourceAgentSettings =
                    RcmDataContractUtils<OnPremToAzureSourceAgentSettings>
                    .ObjectWithSecretsRemoved(this.SourceAgentSettings);
                objectCopy.ComponentTelemetrySettings =
                    RcmDataContractUtils<RcmProxyTelemetrySettings>
                        .ObjectWithSecretsRemoved(this.ComponentTelemetrySettings);
                objectCopy.RcmJobs = RcmDataContractUtils<RcmJob>
                    .ObjectWithSecretsRemoved(this.RcmJobs);
                objectCopy.ComponentMonitoringMessageSettings =
                    RcmDataContractUtils<MonitoringMsgSettings>
                        .ObjectWithSecretsRemoved(this.ComponentMonitoringMessageSettings);
                return objectCopy;
            });
        }

        /// <summary>
        /// Copies specific subclass properties of the <see cref="AgentSettingsBase"/>
        /// to this instance.
        /// </summary>
        /// <param name="agentSettings">The instance to copy from.</param>
        /// <param name="machineId">Machine Id for which settings need to be copied.</param>
        public override void CopyAgentSettings(
            AgentSettingsBase agentSettings,
            string machineId)
        {
            // The base copies its own members first; this override then adds the proxy-specific
            // ones.
            base.CopyAgentSettings(agentSettings, machineId);
            var inputAgentSettings = agentSettings as RcmProxySettings;

            // agentSettings must be an RcmProxySettings; any other type makes the "as" cast yield
            // null and this line throws. Only the entry for machineId is copied, so settings for
            // other source machines are left out of this instance.
            if (inputAgentSettings.SourceAgentSettings.ContainsKey(machineId))
            {
                // Dictionary.Add throws if this instance already holds machineId, so the target is
                // expected to start without that entry. The deep clone keeps later edits here from
                // reaching the input's settings.
                this.SourceAgentSettings.Add(machineId, RcmDataContractUtils<OnPremToAzureSourceAgentSettings>.RcmDeepClone(inputAgentSettings.SourceAgentSettings[machineId]));
            }

            // Every tunable is copied, not only the ones for machineId. Add throws on a key
            // already present here, so tunables are not merged or overwritten.
            foreach (var key in inputAgentSettings.SourceAgentTunables.Keys)
            {
                this.SourceAgentTunables.Add(key, inputAgentSettings.SourceAgentTunables[key]);
            }

            this.DataPathTransportType = inputAgentSettings.DataPathTransportType;
            this.DataPathTransportSettings = inputAgentSettings.DataPathTransportSettings;
            this.ControlPathTransportType = inputAgentSettings.ControlPathTransportType;
            this.ControlPathTransportSettings = inputAgentSettings.ControlPathTransportSettings;
            // Nested objects are deep cloned while the string properties above are assigned
            // directly, which is enough because strings are immutable.
            this.ComponentTelemetrySettings =
                RcmDataContractUtils<RcmProxyTelemetrySettings>
                    .RcmDeepClone(inputAgentSettings.ComponentTelemetrySettings);
            this.AutoUpgradeSchedule =
                RcmDataContractUtils<MobilityAgentAutoUpgradeSchedule>.RcmDeepClone(inputAgentSettings.AutoUpgradeSchedule);

            // These three lists are appended to, not replaced, and duplicates are kept. Copying
            // into a non-empty instance adds to its existing ids.
            foreach (var machine in inputAgentSettings.SourceMachineIds)
            {
                this.SourceMachineIds.Add(machine);
            }

            foreach (var machine in inputAgentSettings.ProtectionDisabledSourceMachineIds)
            {
                this.ProtectionDisabledSourceMachineIds.Add(machine);
            }

            foreach (var machine in inputAgentSettings.DisassociatedSourceMachineIds)
            {
                this.DisassociatedSourceMachineIds.Add(machine);
            }
        }
    }

    /// <summary>
    /// Represents the telemetry settings for a protected server which is 
    /// being protected through RCM.
    /// </summary>
    [DataContract]
    public class RcmProxyTelemetrySettings : TelemetrySettingsBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="RcmProxyTelemetrySettings"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="RcmProxyTelemetrySettings"/> instance.
        /// </returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this, (objectCopy) =>
            {
                // Both URIs are replaced on the copy so they never appear in the returned string.
                objectCopy.KustoEventHubUri = "<Removed>";
                objectCopy.DiagnosticsBlobContainerUri = "<Removed>";

                return objectCopy;
            });
        }
    }

    /// <summary>
    /// Transport details for reaching the proxy: identity, version, addresses, port and auth
    /// details.
    /// </summary>
    [DataContract]
    public class RcmProxyTransportSettings
    {
        public RcmProxyTransportSettings()
        {
            // Starts the address list empty so callers can add to it without a null check;
            // deserialization skips this constructor.
            this.IpAddresses = new List<string>();
        }

        /// <summary>
        /// Gets or sets the process Id represented by this contract.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the human readable name of the agent.
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets the version of the agent.
        /// </summary>
        [DataMember]
        public string AgentVersion { get; set; }

        /// <summary>
        /// Gets or sets the server's IP addresses.
        /// </summary>
        [DataMember]
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// Gets or sets the NAT IP address. This value is set on Cs client
        /// using the 'X-Forwarded-For' header set by the server. 
        /// </summary>
        [DataMember]
        public string NatIpAddress { get; set; }

        /// <summary>
        /// Gets or sets the server's port number on which it is listening for
        /// connections.
        /// </summary>
        [DataMember]
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the proxy authentication details.
        /// </summary>
        [DataMember]
        public RcmProxyAuthDetails RcmProxyAuthDetails { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="RcmProxyTransportSettings"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    #endregion
}
