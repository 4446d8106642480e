namespace RcmContract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Input to reprotect agent to get its settings.
    /// </summary>
    [DataContract]
    public class GetReprotectAgentSettingsInput : GetSettingsInputBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="GetReprotectAgentSettingsInput"/> instance.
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

    /// <summary>
    /// Input to reprotect agent to modify settings.
    /// </summary>
    [DataContract]
    public class ModifyReprotectAgentInput : ModifyAgentInputBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="ModifyReprotectAgentInput"/> instance.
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

    /// <summary>
    /// Input to register reprotect agent.
    /// </summary>
    [DataContract]
    public class RegisterReprotectAgentInput : RegisterAgentInputBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="RegisterReprotectAgentInput"/> instance.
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

    /// <summary>
    /// Prepare individual disk for reprotect.
    /// </summary>
    [DataContract]
    public class ReprotectAgentPrepareForReprotectDiskInput
    {
        /// <summary>
        /// Gets or sets the disk Uuid.
        /// </summary>
        [DataMember]
        public string DiskUuid { get; set; }

        /// <summary>
        /// Gets or sets the disk path for the previously protected disk.
        /// </summary>
        [DataMember]
        public string HostLevelDiskPath { get; set; }

        /// <summary>
        /// No member of this class holds transport settings, so the plain RcmSafeToString overload
        /// without a callback is used.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Prepare for reprotect input.
    /// </summary>
    [DataContract]
    public class ReprotectAgentPrepareForReprotectInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReprotectAgentPrepareForReprotectInput"/> class.
        /// </summary>
        public ReprotectAgentPrepareForReprotectInput()
        {
            // The obsolete DiskUuids still starts as an empty list. Code that reads either
            // selection therefore sees an empty list on a newly built input, not null.
            this.DiskUuids = new List<string>();
            // New code fills this list instead of DiskUuids, as the Obsolete attribute directs.
            // Each entry pairs a disk Uuid with its host-level path, which a plain Uuid list
            // cannot carry.
            this.ReprotectDiskInputs = new List<ReprotectAgentPrepareForReprotectDiskInput>();
        }

        /// <summary>
        /// Gets or sets source machine Id.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets source machine name.
        /// This is source machine name as obtained from Repl DRA since that is the
        /// native name and as seen on the source VM.
        /// </summary>
        [DataMember]
        public string SourceMachineName { get; set; }

        /// <summary>
        /// Gets or sets the selection of disks for which reprotect has to be prepared.
        /// </summary>
        [DataMember]
        [Obsolete("Use ReprotectDiskInputs instead.")]
        public List<string> DiskUuids { get; set; }

        /// <summary>
        /// Gets or sets the selection of disks for which reprotect has to be prepared.
        /// </summary>
        [DataMember]
        public List<ReprotectAgentPrepareForReprotectDiskInput> ReprotectDiskInputs { get; set; }

        /// <summary>
        /// Both disk selections are data members, so the rendered text can show DiskUuids and
        /// ReprotectDiskInputs side by side.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Prepare for reprotect sync input.
    /// </summary>
    [DataContract]
    public class ReprotectAgentPrepareForSyncInput
    {
        /// <summary>
        /// Gets or sets the source machine id.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the source machine name.
        /// This is source machine name as obtained from Repl DRA since that is the
        /// native name and as seen on the source VM.
        /// </summary>
        [DataMember]
        public string SourceMachineName { get; set; }

        /// <summary>
        /// Gets or sets the source (recovery) disk id.
        /// </summary>
        [DataMember]
        public string SourceDiskId { get; set; }

        /// <summary>
        /// Gets or sets the target (master) disk id.
        /// </summary>
        [DataMember]
        public string TargetDiskId { get; set; }

        /// <summary>
        /// Gets or sets the user operation name being performed.
        /// </summary>
        [DataMember]
        public string UserOperationName { get; set; }

        /// <summary>
        /// Gets or sets host level disk path.
        /// </summary>
        [DataMember]
        public string HostLevelDiskPath { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Verify last settings consumed input.
    /// </summary>
    [DataContract]
    public class ReprotectAgentVerifyLatestSettingsConsumedInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReprotectAgentVerifyLatestSettingsConsumedInput"/> class.
        /// </summary>
        public ReprotectAgentVerifyLatestSettingsConsumedInput()
        {
            // Both action lists start empty, so an input that tracks or disables nothing
            // serializes as empty lists rather than null.
            this.ActionsToTrack = new List<RcmActionSignature>();
            this.ActionsDisabled = new List<RcmActionSignature>();
        }

        /// <summary>
        /// Gets or sets the source machine id.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the enabled actions (<see cref="RcmActionSignature"/>).
        /// When the source agent starts tracking an instance of action of type <see cref="RcmActionSignature.ActionName"/> with context
        /// <see cref="RcmActionSignature.ActionContext"/> it appends the action result in the
        /// corresponding action collection with new <see cref="RcmActionSignature.ActionId"/>.
        /// </summary>
        [DataMember]
        public List<RcmActionSignature> ActionsToTrack { get; set; }

        /// <summary>
        /// Gets or sets the disabled actions (<see cref="RcmActionSignature"/>).
        /// </summary>
        [DataMember]
        public List<RcmActionSignature> ActionsDisabled { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Reprotect agent applied bookmark details.
    /// </summary>
    [DataContract]
    public class ReprotectAgentAppliedBookmarkDetails
    {
        // APP_CONSISTENT BOOKMARKS

        /// <summary>
        /// Gets or sets the latest bookmark id.
        /// </summary>
        [DataMember]
        public string LatestAppConsistentBookmarkId { get; set; }

        /// <summary>
        /// Gets or sets the latest bookmark timestamp.
        /// </summary>
        [DataMember]
        public DateTime? LatestAppConsistentBookmarkTimeUtc { get; set; }


        // CRASH_CONSISTENT BOOKMARKS

        /// <summary>
        /// Gets or sets the latest bookmark id.
        /// </summary>
        [DataMember]
        public string LatestCrashConsistentBookmarkId { get; set; }

        /// <summary>
        /// Gets or sets the latest bookmark timestamp.
        /// </summary>
        [DataMember]
        public DateTime? LatestCrashConsistentBookmarkTimeUtc { get; set; }
    }

    /// <summary>
    /// Component health message.
    /// </summary>
    [DataContract]
    public class ReprotectAgentComponentHealthMsg : ApplianceComponentHealthMsgBase
    {
        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="ReprotectAgentComponentHealthMsg"/> instance.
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

    /// <summary>
    /// Replication health monitoring message for disk.
    /// </summary>
    [DataContract]
    public class ReprotectAgentDiskHealthMsg
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReprotectAgentDiskHealthMsg"/> class.
        /// </summary>
        public ReprotectAgentDiskHealthMsg()
        {
            // Starts empty, so a disk with no issues reports an empty list.
            // LatestAppliedBookmarkDetails and FinalReplicationDetails are not created here and
            // stay null until they are set.
            this.HealthIssues = new List<HealthIssue>();
        }

        /// <summary>
        /// Gets or sets the protection pair context.
        /// </summary>
        [DataMember]
        public string ReplicationPairContext { get; set; }

        /// <summary>
        /// Gets or sets the disk individual applied bookmark details.
        /// </summary>
        [DataMember]
        public ReprotectAgentAppliedBookmarkDetails LatestAppliedBookmarkDetails { get; set; }

        /// <summary>
        /// Gets or sets the final replication apply details.
        /// </summary>
        [DataMember]
        public AzureToOnPremFinalReplicationApplyDetails FinalReplicationDetails { get; set; }

        /// <summary>
        /// Gets or sets the replication health issue list.
        /// </summary>
        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="ReprotectAgentDiskHealthMsg"/> instance.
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

    /// <summary>
    /// Replication health monitoring message for vm.
    /// </summary>
    [DataContract]
    public class ReprotectAgentVmHealthMsg
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReprotectAgentVmHealthMsg"/> class.
        /// </summary>
        public ReprotectAgentVmHealthMsg()
        {
            // The VM-level issues and the per-disk messages both start empty. A VM with no issues
            // or no disk entries still yields lists rather than null.
            this.HealthIssues = new List<HealthIssue>();
            this.DiskHealthDetails = new List<ReprotectAgentDiskHealthMsg>();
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
        public List<ReprotectAgentDiskHealthMsg> DiskHealthDetails { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="ReprotectAgentVmHealthMsg"/> instance.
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

    /// <summary>
    /// Reprotect agent monitor protection health input.
    /// </summary>
    [DataContract]
    public class ReprotectAgentMonitorProtectionHealthInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReprotectAgentMonitorProtectionHealthInput"/> class.
        /// </summary>
        public ReprotectAgentMonitorProtectionHealthInput()
        {
            // Starts empty so entries can be added directly. Dictionary.Add throws
            // ArgumentException on a duplicate key, so setting the same key a second time has to
            // go through the indexer.
            this.ReplicationStateFolderPathMapping = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the disk level replication state folder path mapping.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ReplicationStateFolderPathMapping { get; set; }

        /// <summary>
        /// No member here needs stripping, so the plain overload is used. If a member that carries
        /// secrets is added, it needs a callback like the one in ReprotectAgentDrainLogSettings.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication settings for reprotect agent to execute data drain or drain data delta.
    /// </summary>
    [DataContract]
    public class ReprotectAgentDrainLogSettings
    {
        /// <summary>
        /// Gets or sets the replication pair id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets the replication session id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets the target disk Id.
        /// </summary>
        [DataMember]
        public string TargetDiskId { get; set; }

        /// <summary>
        /// Gets or sets the host level disk path.
        /// </summary>
        [DataMember]
        public string HostLevelDiskPath { get; set; }

        /// <summary>
        /// Gets or sets the transport settings.
        /// </summary>
        [DataMember]
        public AzureBlobStorageBasedTransportSettings TransportSettings { get; set; }

        /// <summary>
        /// Gets or sets the source machine Id.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the source disk Id.
        /// </summary>
        [DataMember]
        public string SourceDiskId { get; set; }

        /// <summary>
        /// Gets or sets name of the source VM.
        /// </summary>
        [DataMember]
        public string SourceMachineName { get; set; }

        /// <summary>
        /// Gets or sets type of operating system.
        /// </summary>
        [DataMember]
        public string SourceMachineOsType { get; set; }

        /// <summary>
        /// Gets or sets the source disk capacity in bytes.
        /// </summary>
        [DataMember]
        public long SourceDiskCapacity { get; set; }

        /// <summary>
        /// Gets or sets the sync session start time.
        /// </summary>
        [DataMember]
        public long SyncSessionStartTime { get; set; }

        /// <summary>
        /// Gets or sets the sync session start sequence id.
        /// </summary>
        [DataMember]
        public long SyncSessionStartSequenceId { get; set; }

        /// <summary>
        /// Gets or sets the sync session end time.
        /// </summary>
        [DataMember]
        public long SyncSessionEndTime { get; set; }

        /// <summary>
        /// Gets or sets the sync session end sequence id.
        /// </summary>
        [DataMember]
        public long SyncSessionEndSequenceId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether resync is required.
        /// </summary>
        [DataMember]
        public bool IsResyncRequired { get; set; }

        /// <summary>
        /// Gets or sets the final replication bookmark type.
        /// </summary>
        [DataMember]
        public string FinalReplicationBookmarkType { get; set; }

        /// <summary>
        /// Gets or sets the final replication bookmark id.
        /// </summary>
        [DataMember]
        public string FinalReplicationBookmarkId { get; set; }

        /// <summary>
        /// Gets or sets the final replication bookmark issue time.
        /// </summary>
        [DataMember]
        public DateTime? FinalReplicationBookmarkIssueTimeUtc { get; set; }

        /// <summary>
        /// Gets or sets the final replication bookmark sequence id.
        /// </summary>
        [DataMember]
        public long FinalReplicationBookmarkSequenceId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the apply is restricted.
        /// </summary>
        [DataMember]
        public bool RestrictedUntilSpecifiedBookmark { get; set; }

        /// <summary>
        /// Gets or sets the replication state folder.
        /// </summary>
        [DataMember]
        public string ReplicationStateFolder { get; set; }

        public override string ToString()
        {
            // Unlike the plain overrides in this file, this one passes a callback. The callback
            // replaces TransportSettings on the object it is handed with the result of
            // ObjectWithSecretsRemoved. Only TransportSettings is treated this way, so any new
            // member that carries credentials needs its own replacement here or it reaches the
            // text as is.
            return RcmDataContractUtils.RcmSafeToString(
                this, (objectCopy) =>
                {
                    // The stripped value is built from this instance's own TransportSettings, not
                    // from the callback's argument.
                    objectCopy.TransportSettings =
                        RcmDataContractUtils<AzureBlobStorageBasedTransportSettings>
                        .ObjectWithSecretsRemoved(this.TransportSettings);

                    // The callback must return the object to be rendered, because whatever it
                    // returns is what ToString shows.
                    return objectCopy;
                });
        }
    }

    /// <summary>
    /// Replication settings for reprotect drain log agent to execute sync
    /// in drain log mode.
    /// </summary>
    [DataContract]
    public class ReprotectAgentSyncSettings
    {
        /// <summary>
        /// Gets or sets the replication pair id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets the replication session id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets the target disk Id.
        /// </summary>
        [DataMember]
        public string TargetDiskId { get; set; }

        /// <summary>
        /// Gets or sets the cache storage transport settings.
        /// </summary>
        [DataMember]
        public AzureBlobStorageBasedTransportSettings TransportSettings { get; set; }

        public override string ToString()
        {
            // This uses the same stripping as ReprotectAgentDrainLogSettings because this class
            // also holds AzureBlobStorageBasedTransportSettings. Keep the two callbacks in step
            // when members that carry secrets are added to either class.
            return RcmDataContractUtils.RcmSafeToString(
                this, (objectCopy) =>
                {
                    objectCopy.TransportSettings =
                        RcmDataContractUtils<AzureBlobStorageBasedTransportSettings>
                        .ObjectWithSecretsRemoved(this.TransportSettings);

                    return objectCopy;
                });
        }
    }

    /// <summary>
    /// Message context for reprotect agent.
    /// </summary>
    [DataContract]
    public class ReprotectAgentMsgContext : ApplianceComponentMsgCtxtBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReprotectAgentMsgContext"/> class.
        /// </summary>
        /// <param name="tenantId">The OAuth tenant ID of the current server.</param>
        /// <param name="objectId">Unique ID of agent agent. (SourceVM's BIOS Id)</param>
        /// <param name="applianceId">The appliance ID of the current server.</param>
        /// <param name="subscriptionId">The subscription ID of the current server.</param>
        /// <param name="containerId">Unused.</param>
        /// <param name="resourceId">Unused.</param>
        /// <param name="resourceLocation">Unused.</param>
        /// <param name="protectionScenario">Unused.</param>
        public ReprotectAgentMsgContext(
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
            "ReprotectAgent",
            subscriptionId,
            containerId,
            resourceId,
            resourceLocation,
            protectionScenario)
        {
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="ReprotectAgentMsgContext"/> instance.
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
}
