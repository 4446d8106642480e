namespace RcmContract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Input to OnPremToAzure replication agent to get its settings.
    /// </summary>
    [DataContract]
    public class GetOnPremToAzureReplicationAgentSettingsInput : GetSettingsInputBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="GetOnPremToAzureReplicationAgentSettingsInput"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // This class declares no members; the base's members are judged by the base's own
            // [DataContract] and [DataMember] attributes. Nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input to OnPremToAzure replication agent to modify settings.
    /// </summary>
    [DataContract]
    public class ModifyOnPremToAzureReplicationAgentInput : ModifyAgentInputBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="ModifyOnPremToAzureReplicationAgentInput"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // Only base members are written, under the base's attributes; none is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input to set sync as required in case of OnPremToAzure protection.
    /// </summary>
    [DataContract]
    public class OnPremToAzureSetResyncRequiredInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureSetResyncRequiredInput"/> class.
        /// </summary>
        public OnPremToAzureSetResyncRequiredInput()
        {
            // Replace means a JSON value overwrites this dictionary; a JSON null leaves the
            // property null.
            this.MessageParams = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets serialized replication context.
        /// </summary>
        [DataMember]
        public string ReplicationContext { get; set; }

        /// <summary>
        /// Gets or sets replication pair id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets replication session id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets resync is required.
        /// </summary>
        [DataMember]
        public bool IsUserActionRequired { get; set; }

        /// <summary>
        /// Gets or sets error code.
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets error hResult.
        /// </summary>
        [DataMember]
        public long HResult { get; set; }

        /// <summary>
        /// Gets or sets detection time.
        /// </summary>
        [DataMember]
        public DateTime? DetectionTimeUtc { get; set; }

        /// <summary>
        /// Gets error parameters.
        /// It type of issue is that which can not be resolved automatically, then this
        /// field has formatted error description for end user.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> MessageParams { get; set; }

        /// <summary>
        /// Serialize SourceAreplicationPairMsgContet.
        /// </summary>
        /// <param name="obj">Instance of the protection pair context.</param>
        /// <returns> serialized string.</returns>
        public string SerializeReplicationContext(SourceAgentReplicationPairMsgContext obj)
        {
            // Plain JSON with no type names, so a derived context is read back as the base type.
            return RcmDataContractUtils.JsonSerialize<SourceAgentReplicationPairMsgContext>(obj);
        }

        /// <summary>
        /// Deserialize SourceAreplicationPairMsgContet.
        /// </summary>
        /// <returns>serialized string.</returns>
        public SourceAgentReplicationPairMsgContext DeSerializeReplicationContext()
        {
            // ReplicationContext must hold JSON of the context; members it lacks are skipped, and
            // a null string makes Newtonsoft throw ArgumentNullException.
            return RcmDataContractUtils.JsonDeserialize<SourceAgentReplicationPairMsgContext>(this.ReplicationContext, true);
        }

        public override string ToString()
        {
            // ReplicationContext is written as one escaped string inside this text, and nothing is
            // masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input to register OnPremToAzure replication agent.
    /// </summary>
    [DataContract]
    public class RegisterOnPremToAzureReplicationAgentInput : RegisterAgentInputBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="RegisterOnPremToAzureReplicationAgentInput"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // Only base members are written, under the base's attributes; nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Prepare marking or unmarking computer for disable protection (performed by agent).
    /// </summary>
    [DataContract]
    public class OnPremToAzureAgentPrepareForDisableProtectionInput
    {
        /// <summary>
        /// Gets or sets the Machine ID.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the Disk ID.
        /// </summary>
        [DataMember]
        public string SourceDiskId { get; set; }

        public override string ToString()
        {
            // Both ids are written as set; nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Prepare for switch appliance input.
    /// </summary>
    [DataContract]
    public class OnPremToAzureAgentPrepareForSwitchApplianceInput
    {
        /// <summary>
        /// Gets or sets the Machine ID.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the Disk IDs.
        /// </summary>
        [DataMember]
        public List<string> SourceDiskIds { get; set; }

        public override string ToString()
        {
            // A null SourceDiskIds is written as null, an empty list as [].
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Prepare a set of eligible computers for setting up protection (performed by agent).
    /// </summary>
    [DataContract]
    public class OnPremToAzureAgentPrepareForSyncInput
    {
        /// <summary>
        /// Gets or sets the Machine ID.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the Disk ID.
        /// </summary>
        [DataMember]
        public string SourceDiskId { get; set; }

        public override string ToString()
        {
            // Both ids are written as set; nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Component health message.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentComponentHealthMsg : ApplianceComponentHealthMsgBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="OnPremToAzureReplicationAgentComponentHealthMsg"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // Only base members are written, under the base's attributes.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication health monitoring message for disk.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentDiskHealthMsg
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureReplicationAgentDiskHealthMsg"/> class.
        /// </summary>
        public OnPremToAzureReplicationAgentDiskHealthMsg()
        {
            // Starts empty so issues can be added without a null check.
            this.HealthIssues = new List<HealthIssue>();
        }

        /// <summary>
        /// Gets or sets the protection pair context.
        /// </summary>
        [DataMember]
        public string ReplicationPairContext { get; set; }

        /// <summary>
        /// Gets or sets the replication health issue list.
        /// </summary>
        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="OnPremToAzureReplicationAgentDiskHealthMsg"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // HealthIssues items are written through the resolver, not through their own ToString.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication health monitoring message for vm.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentVmHealthMsg
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureReplicationAgentVmHealthMsg"/> class.
        /// </summary>
        public OnPremToAzureReplicationAgentVmHealthMsg()
        {
            // Both lists start empty; JSON values replace them on read.
            this.HealthIssues = new List<HealthIssue>();
            this.DiskHealthDetails = new List<OnPremToAzureReplicationAgentDiskHealthMsg>();
        }

        /// <summary>
        /// Gets or sets the replication health issue list.
        /// </summary>
        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// Gets or sets the health message per disk.
        /// </summary>
        [DataMember]
        public List<OnPremToAzureReplicationAgentDiskHealthMsg> DiskHealthDetails { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="OnPremToAzureReplicationAgentVmHealthMsg"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // Each disk message inside is written by the resolver, not by its own ToString.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Monitor protection health input.
    /// </summary>
    [DataContract]
    public class OnPremToAzureAgentMonitorProtectionHealthInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureAgentMonitorProtectionHealthInput"/> class.
        /// </summary>
        public OnPremToAzureAgentMonitorProtectionHealthInput()
        {
            // Starts empty; a JSON value replaces it on read.
            this.ReplicationStateFolderPathMapping = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the disk level replication state folder path mapping.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ReplicationStateFolderPathMapping { get; set; }

        public override string ToString()
        {
            // Keys and folder paths are written as set.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication settings for OnPremToAzure agent to execute data drain.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentNoDataTransferSyncSettings
    {
        /// <summary>
        /// Gets or sets the replication pair Id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets the replication session Id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets LogFolder path.
        /// </summary>
        [DataMember]
        public string LogFolder { get; set; }

        /// <summary>
        /// Gets or sets latest aplied bookmark time.
        /// </summary>
        [DataMember]
        public long LatestReplicationCycleBookmarkTime { get; set; }

        /// <summary>
        /// Gets or sets latest applied bookmark sequence Id.
        /// </summary>
        [DataMember]
        public long LatestReplicationCycleBookmarkSequenceId { get; set; }

        public override string ToString()
        {
            // The bookmark values are written as JSON numbers; nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication settings for OnPremToAzure agent to execute data drain.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentDrainLogSettings
    {
        /// <summary>
        /// Gets or sets the replication pair Id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets the replication session Id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets the target data folder.
        /// </summary>
        [DataMember]
        public string LogFolder { get; set; }

        /// <summary>
        /// Gets or sets the source machine name.
        /// </summary>
        [DataMember]
        public string SourceMachineName { get; set; }

        /// <summary>
        /// Gets or sets the sync session start time.
        /// </summary>
        [DataMember]
        public long SyncSessionStartTime { get; set; }

        /// <summary>
        /// Gets or sets the sync session start sequence Id.
        /// </summary>
        [DataMember]
        public long SyncSessionStartSequenceId { get; set; }

        /// <summary>
        /// Gets or sets the sync session end time.
        /// </summary>
        [DataMember]
        public long SyncSessionEndTime { get; set; }

        /// <summary>
        /// Gets or sets the sync session end sequence Id.
        /// </summary>
        [DataMember]
        public long SyncSessionEndSequenceId { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether resync is required.
        /// </summary>
        [DataMember]
        public bool IsResyncRequired { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether user action is required.
        /// </summary>
        [DataMember]
        public bool IsUserActionRequired { get; set; }

        /// <summary>
        /// Gets or sets the replication state folder.
        /// </summary>
        [DataMember]
        public string ReplicationStateFolder { get; set; }

        /// <summary>
        /// Gets or sets the source disk capacity in bytes.
        /// </summary>
        [DataMember]
        public long SourceDiskCapacity { get; set; }

        /// <summary>
        /// Gets or sets the cache storage account unique Id.
        /// </summary>
        [DataMember]
        public string CacheStorageAccountId { get; set; }

        public override string ToString()
        {
            // All thirteen members are written; nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication settings for OnPremToAzure drain log agent to execute sync
    /// in drain log mode.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentSyncSettings
    {
        /// <summary>
        /// Gets or sets the replication pair Id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets the replication session Id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets the target data folder.
        /// </summary>
        [DataMember]
        public string LogFolder { get; set; }

        public override string ToString()
        {
            // All three members are written; nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Message context for OnPremToAzure replication agent.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentMsgCtxt : ApplianceComponentMsgCtxtBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureReplicationAgentMsgCtxt"/> class.
        /// </summary>
        /// <param name="tenantId">The OAuth tenant ID of the current server.</param>
        /// <param name="objectId">Unique ID of agent agent. (SourceVM's BIOS Id)</param>
        /// <param name="applianceId">The appliance ID of the current server.</param>
        /// <param name="subscriptionId">The subscription ID of the current server.</param>
        /// <param name="containerId">Unused.</param>
        /// <param name="resourceId">Unused.</param>
        /// <param name="resourceLocation">Unused.</param>
        /// <param name="protectionScenario">Unused.</param>
        public OnPremToAzureReplicationAgentMsgCtxt(
            string tenantId,
            string objectId,
            string applianceId,
            string subscriptionId,
            string containerId,
            string resourceId,
            string resourceLocation,
            string protectionScenario)
            : base(
            tenantId,
            objectId,
            applianceId,
            "OnPremToAzureReplicationAgent",
            subscriptionId,
            containerId,
            resourceId,
            resourceLocation,
            protectionScenario)
        {
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="OnPremToAzureReplicationAgentMsgCtxt"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // The constructor always passes the component name "OnPremToAzureReplicationAgent" to
            // the base and hands the other arguments on unchanged. Only base members are written;
            // nothing is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Represents the ongoing replication settings on agent for OnPremToAzure.
    /// </summary>
    [DataContract]
    public class OnPremToAzureReplicationAgentSettings : AgentSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureReplicationAgentSettings"/> class.
        /// </summary>
        public OnPremToAzureReplicationAgentSettings()
        {
            // Every collection starts empty: CopyAgentSettings adds into them and the Try methods
            // call ReplicationSettings.TryGetValue without a null check.
            this.ReplicationSettings = new Dictionary<string, OnPremToAzureAgentReplicationPairSettings>();
            this.SourceMachineIds = new List<string>();
            this.ProtectionDisabledSourceMachineIds = new List<string>();
            this.DisassociatedSourceMachineIds = new List<string>();
        }

        /// <summary>
        /// Gets or sets the type of the <see cref="ITransportStream"/> to use while performing
        /// control plane operations (e.g. GetSettings). Its up to the caller
        /// of this value to decide the format for this field. The outside
        /// contract does not make any assumptions about it.
        /// </summary>
        [DataMember]
        public string ControlPathTransportType { get; set; }

        /// <summary>
        /// Gets or sets the settings which would be passed to the transport stream
        /// type mentioned in <see cref="ControlPathTransportType"/>. Valid only when
        /// <see cref="ControlPathTransportType"/> is specified. This property can be
        /// null if it does not make sense for the chosen transport stream type.
        /// </summary>
        [DataMember]
        public string ControlPathTransportSettings { get; set; }

        /// <summary>
        /// Gets or sets the telemetry settings for the component.
        /// </summary>
        [DataMember]
        public OnPremToAzureReplicationAgentTelemetrySettings ComponentTelemetrySettings { get; set; }

        /// <summary>
        /// Gets or sets the OnPremToAzure replication settings.
        /// </summary>
        [DataMember]
        public Dictionary<string, OnPremToAzureAgentReplicationPairSettings> ReplicationSettings { get; set; }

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

        // Summary
        //     Gets a message context for involyed associated source machine.
        public sealed override bool TryGetMsgContextForAssociatedSourceMachine(string machineId, out string messageContext)
        {
            var returnStatus = false;
            // Not found gives false and an empty string, not null; found gives true and whatever
            // context is stored, which may be null.
            messageContext = string.Empty;
            OnPremToAzureAgentReplicationPairSettings settings;
            // Keys are machine ids; a null machineId makes TryGetValue throw
            // ArgumentNullException.
            if (this.ReplicationSettings.TryGetValue(machineId, out settings))
            {
                messageContext = settings.ProtectionPairContext;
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
            // As above, not found gives false and an empty string.
            eventHubSasUri = string.Empty;
            OnPremToAzureAgentReplicationPairSettings settings;
            // An unknown machine returns false before messageType is looked at, so an unhandled
            // type throws only for a known machine.
            if (this.ReplicationSettings.TryGetValue(machineId, out settings))
            {
                var monitoringSettings = settings.VmMonitoringMsgSettings;
                // Exact, case-sensitive match; the machine's VmMonitoringMsgSettings must be set,
                // or reading it throws NullReferenceException.
                if (messageType == "OnPremToAzureReplicationAgentVmHealth")
                {
                    eventHubSasUri = monitoringSettings.InformationEventHubUri;
                }
                else
                {
                    // Every other message type throws; each new type needs its own branch here.
                    throw new NotImplementedException("Forgot to add handler for '" + messageType + "'.");
                }

                returnStatus = true;
            }

            return returnStatus;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="OnPremToAzureReplicationAgentSettings"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // Works on a deep copy; each replacement reads from this, so the original keeps its
            // values.
            return RcmDataContractUtils.RcmSafeToString(
                this,
                (objectCopy) =>
                {
                    objectCopy.ApplicationInsightsInstrumentationKey = "<Removed>";
                    // Each pair value is cleaned by its own ToString, which swaps in cleaned
                    // monitoring settings; keys stay.
                    objectCopy.ReplicationSettings =
                    RcmDataContractUtils<OnPremToAzureAgentReplicationPairSettings>
                        .ObjectWithSecretsRemoved(this.ReplicationSettings);
                    objectCopy.ComponentTelemetrySettings =
                        RcmDataContractUtils<OnPremToAzureReplicationAgentTelemetrySettings>
                            .ObjectWithSecretsRemoved(this.ComponentTelemetrySettings);
                    objectCopy.RcmJobs = RcmDataContractUtils<RcmJob>
                        .ObjectWithSecretsRemoved(this.RcmJobs);
                    objectCopy.ComponentMonitoringMessageSettings = RcmDataContractUtils<MonitoringMsgSettings>
                        .ObjectWithSecretsRemoved(this.ComponentMonitoringMessageSettings);
                    // Members not replaced here, such as ControlPathTransportSettings and the
                    // machine id lists, are written as they are.
                    return objectCopy;
                });
        }

        /// <summary>
        /// Copies specific subclass properties of the <see cref="AgentSettingsBase"/>
        /// to this instance.
        /// </summary>
        /// <param name="agentSettings">The instance to copy from.</param>
        /// <param name="machineId">Machine Id for which settings need to be copied.</param>
        public override void CopyAgentSettings(AgentSettingsBase agentSettings, string machineId)
        {
            // Base members first; the rest copies only what this subclass adds.
            base.CopyAgentSettings(agentSettings, machineId);
            // agentSettings must be this type; any other gives null and the next line throws
            // NullReferenceException.
            var inputAgentSettings = agentSettings as OnPremToAzureReplicationAgentSettings;

            // Only the given machine's pair settings are copied; other machines' entries are left
            // out.
            if (inputAgentSettings.ReplicationSettings.ContainsKey(machineId))
            {
                // Add throws ArgumentException if this already holds machineId, so the target must
                // not have that entry yet.
                this.ReplicationSettings.Add(
                    machineId,
                    RcmDataContractUtils<OnPremToAzureAgentReplicationPairSettings>
                        .RcmDeepClone(inputAgentSettings.ReplicationSettings[machineId]));
            }

            // The strings are shared, not copied.
            this.ControlPathTransportType = inputAgentSettings.ControlPathTransportType;
            this.ControlPathTransportSettings = inputAgentSettings.ControlPathTransportSettings;
            // Deep clone so no telemetry object is shared; null gives null.
            this.ComponentTelemetrySettings = RcmDataContractUtils<OnPremToAzureReplicationAgentTelemetrySettings>.RcmDeepClone(inputAgentSettings.ComponentTelemetrySettings);

            // The three id lists are appended to, not replaced, and copied whole rather than
            // filtered by machineId; a second call repeats every id.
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
    public class OnPremToAzureReplicationAgentTelemetrySettings : TelemetrySettingsBase
    {
        /// <summary>
        /// Gets or sets the telemetry setting dictionary.
        /// </summary>
        [DataMember]
        public Dictionary<string, ProtectedMachineTelemetrySettings> TelemetrySettings { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="OnPremToAzureReplicationAgentTelemetrySettings"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // Only the two telemetry URIs are replaced, even when null; entries in
            // TelemetrySettings are written as they are, not through their own ToString.
            return RcmDataContractUtils.RcmSafeToString(
                this, (objectCopy) =>
                {
                    objectCopy.KustoEventHubUri = "<Removed>";
                    objectCopy.DiagnosticsBlobContainerUri = "<Removed>";
                    return objectCopy;
                });
        }
    }
}
