namespace RcmContract
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;

    /// <summary>
    ///  Data contract for the switch back to CS stack call.
    /// </summary>
    [DataContract]
    public class SwitchBackToCsStackInput
    {
        /// <summary>
        ///  Gets or sets the ID of the target machine.
        /// </summary>
        [DataMember]
        public string MachineId { get; set; }

        /// <summary>
        ///  Gets or sets the workflow id of the switch back workflow.
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Base input for unregistering an identity resource of a tenant.
    /// </summary>
    [DataContract]
    public abstract class UnregisterIdentityInputBase
    {
        /// <summary>
        /// Gets or sets TenantId, tenant for which the resource needs to be unregistered.
        /// </summary>
        [DataMember]
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets ObjectId, object which needs to be unregistered.
        /// </summary>
        [DataMember]
        public string ObjectId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Data contract for the update private endpoint call.
    /// </summary>
    [DataContract]
    public class UpdatePrivateEndpointInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatePrivateEndpointInput"/> class.
        /// </summary>
        public UpdatePrivateEndpointInput()
        {
            // Both dictionaries start empty so callers can add entries without a null check. A
            // deserialized instance skips this constructor and may still hold null.
            this.Properties = new Dictionary<string, string>();
            this.PrivateLinkDetails = new Dictionary<string, PrivateLinkDetails>();
        }

        /// <summary>
        /// Gets or sets the privateendpointId.
        /// </summary>
        [DataMember]
        public string PrivateEndpointId { get; set; }

        /// <summary>
        /// Gets or sets the private endpoint properties.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Properties { get; set; }

        /// <summary>
        /// Gets or sets the private endpoint State.
        /// </summary>
        [DataMember]
        public string PrivateEndpointState { get; set; }

        /// <summary>
        /// Gets or sets the private endpoint private link details.
        /// </summary>
        [DataMember]
        public Dictionary<string, PrivateLinkDetails> PrivateLinkDetails { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// RCM protection health event with the event type and the source disk it applies to.
    /// </summary>
    [DataContract]
    public class RcmProtectionHealthEvent : HealthEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmProtectionHealthEvent"/> class.
        /// </summary>
        /// <param name="eventCode">Event Code of the health issue.</param>
        /// <param name="eventSeverity">Severity of the mentioned health issue.</param>
        /// <param name="eventSource">Health event source.</param>
        /// <param name="eventTime">Tick time when the event occurred.</param>
        /// <param name="messageParams">message params of the health issue.</param>
        /// <param name="eventType">type of the mentioned health issue.</param>
        /// <param name="sourceDiskId">diskId of the source for instanceType of the health issue.</param>
        public RcmProtectionHealthEvent(
            string eventCode,
            string eventSeverity,
            string eventSource,
            long eventTime,
            Dictionary<string, string> messageParams,
            string eventType,
            string sourceDiskId = null)
            : base(eventCode, eventSeverity, eventSource, eventTime, messageParams)
        {
            this.EventType = eventType;
            // SourceDiskId stays null when the caller omits it.
            this.SourceDiskId = sourceDiskId;
        }

        /// <summary>
        /// Gets or sets Type of the health issue.
        /// </summary>
        [DataMember]
        public string EventType { get; set; }

        /// <summary>
        /// Gets or sets DiskId for ASR health issues.
        /// </summary>
        [DataMember]
        public string SourceDiskId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    ///  Data contract for the raise session priority.
    /// </summary>
    [DataContract]
    public class RcmRaiseSessionPriorityMsg
    {
        /// <summary>
        /// There is no parameterless constructor. DataContractSerializer does not need one, since
        /// it creates instances without running constructors.
        /// </summary>
        public RcmRaiseSessionPriorityMsg(string sessionId)
        {
            SessionId = sessionId;
        }

        /// <summary>
        ///  Session Id
        /// </summary>
        [DataMember]
        public string SessionId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Defines the class to hold the bookmark detail
    /// </summary>
    [DataContract]
    public class AzureToOnPremFinalReplicationApplyDetails
    {
        /// <summary>
        /// Gets or sets the BookmarkId
        /// </summary>
        [DataMember]
        public string BookmarkId { get; set; }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the FailureReason
        /// </summary>
        [DataMember]
        public string FailureReason { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Defines the class to hold the bookmark detail
    /// </summary>
    [DataContract]
    public class AzureToOnPremFinalReplicationCycleDetails
    {
        /// <summary>
        /// Gets or sets the protection pair id.
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets or sets the Bookmarktype
        /// </summary>
        [DataMember]
        public string BookmarkType { get; set; }

        /// <summary>
        /// Gets or sets the BookmarkId
        /// </summary>
        [DataMember]
        public string BookmarkId { get; set; }

        /// <summary>
        /// Gets or sets the BookmarkIssuedTimeStampUtc
        /// </summary>
        [DataMember]
        public Dictionary<string, DateTime> BookmarkIssuedTimeStampUtc { get; set; }

        /// <inheritdoc/>  
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Defines class FailoverToAzureWorkflowDiskDetails.
    /// </summary>
    [DataContract]
    public class FailoverToAzureWorkflowDiskDetails
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [DataMember]
        public string SourceVhdId { get; set; }

        /// <summary>
        /// Gets or sets the id for the container (unmanaged) or storage account (managed).
        /// </summary>
        [DataMember]
        public string TargetBlobUrl { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [DataMember(Order = 2)]
        public string ManagedDiskId { get; set; }

        /// <summary>
        /// Gets the string version of the current state
        /// </summary>
        /// <returns>string representation of the object</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Defines class FailoverToAzureWorkflowManagedDiskDetails.
    /// </summary>
    [DataContract]
    public class FailoverToAzureWorkflowManagedDiskDetails : FailoverToAzureWorkflowDiskDetailsBase
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [DataMember]
        public string ManagedDiskId { get; set; }

        /// <summary>
        /// Gets the string version of the current state
        /// </summary>
        /// <returns>string representation of the object</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Defines class FailoverToAzureWorkflowUnManagedDiskDetails.
    /// </summary>
    [DataContract]
    public class FailoverToAzureWorkflowUnManagedDiskDetails : FailoverToAzureWorkflowDiskDetailsBase
    {
        /// <summary>
        /// Gets or sets the target blob url
        /// </summary>
        [DataMember]
        public string TargetBlobUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the string version of the current state
        /// </summary>
        /// <returns>string representation of the object</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Data contract for the machine details
    /// </summary>
    [DataContract]
    public class MachineDetails
    {
        #region Construction / [Cleanup]

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineDetails"/> class.
        /// </summary>
        public MachineDetails()
        {
            // Lists start empty so Equals, GetHashCode and GetOperatingSystemDiskId can read them
            // without null checks. DataContractSerializer does not run constructors when it
            // creates objects, so a payload missing one of these lists leaves it null. Members
            // with an Order serialize after those without one, ascending by Order and
            // alphabetically within one Order value. New members need an Order above the current
            // highest to keep the existing wire layout.
            this.Disks = new List<MachineDetails.DiskDetails>();
            this.Partitions = new List<MachineDetails.DiskPartitionDetails>();
            this.LogicalVolumes = new List<MachineDetails.LogicalVolumeDetails>();
            this.DiskGroups = new List<MachineDetails.DiskGroupDetails>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Tells whether the source machine is a Cluster Member or Stand alone one.
        /// </summary>
        /// <returns>True or false</returns>
        public bool IsClusterMember()
        {
            // A blank or whitespace-only ClusterId counts as not clustered.
            return !string.IsNullOrWhiteSpace(this.ClusterId);
        }

        /// <summary>
        /// Tells whether the source machine is a Cluster Virtual Node or not.
        /// </summary>
        /// <returns>True or false</returns>
        public bool IsClusterVirtualNode()
        {
            // All three conditions are needed. The machine must belong to a cluster, must carry a
            // non-blank virtual node id, and its own Id must match that id ignoring case, so Id
            // "Node1" with ClusterVirtualNodeId "node1" returns true. A cluster member whose
            // ClusterVirtualNodeId names another machine returns false.
            return this.IsClusterMember() &&
                   !string.IsNullOrWhiteSpace(this.ClusterVirtualNodeId) &&
                   string.Compare(this.Id, this.ClusterVirtualNodeId, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Gets the OS Disk Id.
        /// </summary>
        /// <returns>OS Disk ID.</returns>
        public string GetOperatingSystemDiskId()
        {
            // Single throws InvalidOperationException when no disk, or more than one disk, is both
            // boot and system disk. Callers may only use this on machines whose disk list holds
            // exactly one OS disk. An empty Disks list also throws, and a null list throws
            // NullReferenceException.
            return this.Disks.Single(disk => disk.IsOsDisk()).Id;
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            MachineDetails other = obj as MachineDetails;
            // The as cast yields null both for null and for objects of another type, so either
            // case returns false rather than throwing.
            if (other == null)
            {
                return false;
            }

            // Scalar members compare with string ==, which is ordinal and case-sensitive. So
            // "Node1" and "node1" differ here, even though IsClusterVirtualNode treats them as
            // equal. The four lists compare as unordered collections: counts first as a cheap
            // short-circuit, then both sides are sorted by Id and matched pairwise with the nested
            // types' Equals. Sorting is stable, so two entries sharing an Id keep their list
            // order, and swapping them can make otherwise identical machines unequal.
            // FirmwareType, AgentDetails and MachineIdReportingClusterVirtualNodeDetails take no
            // part in equality. Any member added here must also be added to GetHashCode so that
            // equal objects still hash alike. All four lists must be non-null or this throws.
            return other.Id == this.Id &&
                   other.FriendlyName == this.FriendlyName &&
                   other.BiosId == this.BiosId &&
                   other.ManagementId == this.ManagementId &&
                   other.CertificateThumbprint == this.CertificateThumbprint &&
                   other.OperatingSystemType == this.OperatingSystemType &&
                   other.OsArchitecture == this.OsArchitecture &&
                   other.OsBuildVersion == this.OsBuildVersion &&
                   other.OsDescription == this.OsDescription &&
                   other.OsEndianness == this.OsEndianness &&
                   other.OsMajorVersion == this.OsMajorVersion &&
                   other.OsMinorVersion == this.OsMinorVersion &&
                   other.OsName == this.OsName &&
                   other.OsVolumeDiskExtents == this.OsVolumeDiskExtents &&
                   other.VirtualizationPlatform == this.VirtualizationPlatform &&
                   other.VirtualizationPlatformVersion == this.VirtualizationPlatformVersion &&
                   other.OperatingSystemVolumeName == this.OperatingSystemVolumeName &&
                   other.OperatingSystemFolder == this.OperatingSystemFolder &&
                   other.IsCsStackMachine == this.IsCsStackMachine &&
                   other.CsStackMachineMigrationApproach == this.CsStackMachineMigrationApproach &&
                   other.CsStackMachineMigrationApproachDetails == this.CsStackMachineMigrationApproachDetails &&
                   other.ProcessorCount == this.ProcessorCount &&
                   other.MemoryInBytes == this.MemoryInBytes &&
                   other.ClusterId == this.ClusterId &&
                   other.ClusterVirtualNodeId == this.ClusterVirtualNodeId &&
                   other.Disks.Count == this.Disks.Count &&
                   other.Partitions.Count == this.Partitions.Count &&
                   other.LogicalVolumes.Count == this.LogicalVolumes.Count &&
                   other.DiskGroups.Count == this.DiskGroups.Count &&
                   other.Disks.OrderBy(disk => disk.Id).SequenceEqual(this.Disks.OrderBy(disk => disk.Id)) &&
                   other.Partitions.OrderBy(partition => partition.Id).SequenceEqual(this.Partitions.OrderBy(partition => partition.Id)) &&
                   other.LogicalVolumes.OrderBy(volume => volume.Id).SequenceEqual(this.LogicalVolumes.OrderBy(volume => volume.Id)) &&
                   other.DiskGroups.OrderBy(group => group.Id).SequenceEqual(this.DiskGroups.OrderBy(group => group.Id));
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Built from the same scalar members as Equals plus only the list counts. Equal
            // machines therefore always hash alike, while machines differing only in list contents
            // collide. string.Join renders null members as empty text and bools as "True" or
            // "False". The separator can occur inside values: Id "a_b" with FriendlyName "c" joins
            // to the same text as Id "a" with FriendlyName "b_c", which Equals still tells apart.
            // String hash codes are not guaranteed stable across processes or runtime versions, so
            // this value must not be persisted or sent.
            return string.Join(
                    '_'.ToString(),
                    this.Id,
                    this.FriendlyName,
                    this.BiosId,
                    this.ManagementId,
                    this.CertificateThumbprint,
                    this.OperatingSystemType,
                    this.OsArchitecture,
                    this.OsBuildVersion,
                    this.OsDescription,
                    this.OsEndianness,
                    this.OsMajorVersion,
                    this.OsMinorVersion,
                    this.OsName,
                    this.OsVolumeDiskExtents,
                    this.OperatingSystemVolumeName,
                    this.OperatingSystemFolder,
                    this.IsCsStackMachine,
                    this.CsStackMachineMigrationApproach,
                    this.CsStackMachineMigrationApproachDetails,
                    this.ProcessorCount,
                    this.MemoryInBytes,
                    this.VirtualizationPlatform,
                    this.VirtualizationPlatformVersion,
                    this.ClusterId,
                    this.ClusterVirtualNodeId,
                    this.Disks.Count,
                    this.Partitions.Count,
                    this.LogicalVolumes.Count,
                    this.DiskGroups.Count).GetHashCode();
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        #endregion

        #region DataMembers

        /// <summary>
        /// Gets or sets the Machine Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Machine FriendlyName.
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets the Machine BiosId.
        /// </summary>
        [DataMember]
        public string BiosId { get; set; }

        /// <summary>
        /// Gets or sets the Machine ManagementId.
        /// </summary>
        [DataMember]
        public string ManagementId { get; set; }

        /// <summary>
        /// Gets or sets the certificate thumbprint for the source machine. This will be used to authenticate the 
        /// source machine when calling exposed RCM APIs.
        /// </summary>
        [DataMember]
        public string CertificateThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the Machine OperatingSystemType. This is as reported by Source 
        /// </summary>
        [DataMember]
        public string OperatingSystemType { get; set; }

        /// <summary>
        /// Gets or sets the OS name of the source machine. For example "Windows Server - 2008 R2 SP1" 
        /// </summary>
        [DataMember]
        public string OsName { get; set; }

        /// <summary>
        /// Gets or sets the OS description of the source machine. For example "Microsoft(R) Windows(R) Server 2008 R2 Standard " 
        /// </summary>
        [DataMember]
        public string OsDescription { get; set; }

        /// <summary>
        /// Gets or sets the OS Architecture of the source machine. For example "x86" or "x64" 
        /// </summary>
        [DataMember]
        public string OsArchitecture { get; set; }

        /// <summary>
        /// Gets or sets the OS Endianness of the source machine. For example "LittleEndian" 
        /// </summary>
        [DataMember]
        public string OsEndianness { get; set; }

        /// <summary>
        /// Gets or sets the OS Major Version of the source machine. For example "6.1.0.0" 
        /// </summary>
        [DataMember]
        public string OsMajorVersion { get; set; }

        /// <summary>
        /// Gets or sets the OS Minor Version of the source machine. For example "1.0.0" 
        /// </summary>
        [DataMember]
        public string OsMinorVersion { get; set; }

        /// <summary>
        /// Gets or sets the OS build Version of the source machine. For example "7601.0.65536" 
        /// </summary>
        [DataMember]
        public string OsBuildVersion { get; set; }

        /// <summary>
        /// Gets or sets the OS disk extents of the source machine. For example "0,1,2" 
        /// </summary>
        [DataMember]
        public string OsVolumeDiskExtents { get; set; }

        /// <summary>
        /// Gets or sets the VirtualizationPlatform of the source machine. For example "PhysicalMachine" 
        /// </summary>
        [DataMember]
        public string VirtualizationPlatform { get; set; }

        /// <summary>
        /// Gets or sets the VirtualizationPlatformVersion of the source machine. For example "Hyper V 3.0" 
        /// </summary>
        [DataMember]
        public string VirtualizationPlatformVersion { get; set; }

        /// <summary>
        /// Gets or sets the machine disk info
        /// </summary>
        [DataMember]
        public List<DiskDetails> Disks { get; set; }

        /// <summary>
        /// Gets or sets the machine partition info
        /// </summary>
        [DataMember]
        public List<DiskPartitionDetails> Partitions { get; set; }

        /// <summary>
        /// Gets or sets the machine volume info
        /// </summary>
        [DataMember]
        public List<LogicalVolumeDetails> LogicalVolumes { get; set; }

        /// <summary>
        /// Gets or sets the machine disk group info
        /// </summary>
        [DataMember]
        public List<DiskGroupDetails> DiskGroups { get; set; }

        /// <summary>
        /// Gets or sets the OS volume name for the source machine. For example "C" 
        /// </summary>
        [DataMember(Order = 3)]
        public string OperatingSystemVolumeName { get; set; }

        /// <summary>
        /// Gets or sets the absolute path to the OS folder on the source machine. For example "C:\Windows" 
        /// </summary>
        [DataMember(Order = 3)]
        public string OperatingSystemFolder { get; set; }

        /// <summary>
        /// Gets or sets the number of logical processors (cores) reported by the source machine.
        /// </summary>
        [DataMember(Order = 3)]
        public int ProcessorCount { get; set; }

        /// <summary>
        /// Gets or sets the total physical memory (in bytes) attached to the source machine.
        /// </summary>
        [DataMember(Order = 3)]
        public long MemoryInBytes { get; set; }

        /// <summary>
        /// Gets or sets the firmware type of the source machine.
        /// </summary>
        [DataMember(Order = 4)]
        public string FirmwareType { get; set; }

        /// <summary>
        /// Gets or sets the source agent details for agent based protection scenario.
        /// </summary>
        [DataMember(Order = 5)]
        public SourceAgentDetails AgentDetails { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the source machine is a CS stack machine or not.
        /// </summary>
        [DataMember(Order = 6)]
        public bool IsCsStackMachine { get; set; }

        /// <summary>
        /// Gets or sets what migration approach is being used by this CS stack machine.
        /// </summary>
        [DataMember(Order = 6)]
        public string CsStackMachineMigrationApproach { get; set; }

        /// <summary>
        /// Gets or sets the details of the migration approach of this CS stack machine.
        /// </summary>
        [DataMember(Order = 6)]
        public string CsStackMachineMigrationApproachDetails { get; set; }

        /// <summary>
        /// Gets or sets the Cluster ID of the machine.
        /// </summary>
        [DataMember(Order = 7)]
        public string ClusterId { get; set; }

        /// <summary>
        /// Gets or sets the CVN ID of the machine.
        /// </summary>
        [DataMember(Order = 7)]
        public string ClusterVirtualNodeId { get; set; }

        /// <summary>
        /// Gets or sets the id of the machine which reported the cluster virtual node details.
        /// </summary>
        [DataMember(Order = 8)]
        public string MachineIdReportingClusterVirtualNodeDetails { get; set; }

        #endregion

        #region Nested Classes

        /// <summary>
        /// Data contract for the disk details
        /// </summary>
        [DataContract]
        public class DiskDetails
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DiskDetails"/> class.
            /// </summary>
            public DiskDetails()
            {
                // DeviceNames starts empty because Equals and GetHashCode read its Count without a
                // null check.
                this.DeviceNames = new List<string>();
            }

            /// <summary>
            /// Gets or sets the disk id.
            /// </summary>
            [DataMember]
            public string Id { get; set; }

            /// <summary>
            /// Gets or sets the disk device names.
            /// </summary>
            [DataMember]
            public List<string> DeviceNames { get; set; }

            /// <summary>
            /// Gets or sets the disk capacity.
            /// </summary>
            [DataMember]
            public long Capacity { get; set; }

            /// <summary>
            /// Gets or sets the disk sector size.
            /// </summary>
            [DataMember]
            public long SectorSize { get; set; }

            /// <summary>
            /// Gets or sets the disk write cache state.
            /// </summary>
            [DataMember]
            public string DiskWriteCacheState { get; set; }

            /// <summary>
            /// Gets or sets the scsi bus.
            /// </summary>
            [DataMember]
            public int ScsiBus { get; set; }

            /// <summary>
            /// Gets or sets the scsi lun.
            /// </summary>
            [DataMember]
            public int ScsiLogicalUnit { get; set; }

            /// <summary>
            /// Gets or sets the scsi port.
            /// </summary>
            [DataMember]
            public int ScsiPort { get; set; }

            /// <summary>
            /// Gets or sets the scsi target id.
            /// </summary>
            [DataMember]
            public int ScsiTargetId { get; set; }

            /// <summary>
            /// Gets or sets the file system.
            /// </summary>
            [DataMember]
            public string FileSystem { get; set; }

            /// <summary>
            /// Gets or sets the free space.
            /// </summary>
            [DataMember]
            public long FreeSpace { get; set; }

            /// <summary>
            /// Gets or sets the is system disk.
            /// </summary>
            [DataMember]
            public bool IsSystemDisk { get; set; }

            /// <summary>
            /// Gets or sets the is boot disk.
            /// </summary>
            [DataMember]
            public bool IsBootDisk { get; set; }

            /// <summary>
            /// Gets or sets the mount point.
            /// </summary>
            [DataMember]
            public string MountPoint { get; set; }

            /// <summary>
            /// Gets or sets the type of the disk like Basic, Dynamic
            /// </summary>        
            [DataMember]
            public string DiskType { get; set; }

            /// <summary>
            /// Gets or sets the type of the disk partitioning scheme like GUID, MBR
            /// </summary>        
            [DataMember]
            public string DiskPartitioningScheme { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the disk group to which the disk belongs.
            /// </summary>
            [DataMember]
            public string DiskGroupId { get; set; }

            /// <summary>
            /// Gets or sets the disk uuid.
            /// </summary>
            [DataMember(Order = 2)]
            public string DiskUUId { get; set; }

            /// <summary>
            /// Gets a value indicating whether this disk is the OS Disk, i.e. is the disk which both IsBootDisk and IsSystemDisk are true.
            /// </summary>
            public bool IsOsDisk()
            {
                // Both flags must be set; a disk marked only boot or only system is not the OS
                // disk. GetOperatingSystemDiskId relies on exactly one disk meeting this.
                return this.IsBootDisk && this.IsSystemDisk;
            }

            /// <summary>
            /// Gets a value indicating whether this disk is a Dynamic disk, i.e. is it a DiskType which represents a DynamicDisk.
            /// </summary>
            public bool IsDynamicDisk()
            {
                RcmEnum.DiskType diskType;
                // This TryParse overload is case-sensitive, so "dynamic" fails to parse and yields
                // false, as do null and unknown names. TryParse also accepts numeric text, which
                // is then compared by value with RcmEnum.DiskType.Dynamic.
                return Enum.TryParse(this.DiskType, out diskType) && diskType == RcmEnum.DiskType.Dynamic;
            }

            /// <inheritdoc/>
            public override bool Equals(object obj)
            {
                DiskDetails other = obj as DiskDetails;
                if (other == null)
                {
                    return false;
                }

                // FreeSpace takes no part, so two reports of one disk that differ only in free
                // space compare equal. DeviceNames compare as a multiset: ["sdb","sda"] equals
                // ["sda","sdb"], but ["sda","sda"] does not equal ["sda","sdb"]. DeviceNames must
                // be non-null on both sides.
                return other.Id == this.Id &&
                       other.Capacity == this.Capacity &&
                       other.DiskGroupId == this.DiskGroupId &&
                       other.DiskUUId == this.DiskUUId &&
                       other.DiskPartitioningScheme == this.DiskPartitioningScheme &&
                       other.DiskType == this.DiskType &&
                       other.DiskWriteCacheState == this.DiskWriteCacheState &&
                       other.FileSystem == this.FileSystem &&
                       other.MountPoint == this.MountPoint &&
                       other.IsSystemDisk == this.IsSystemDisk &&
                       other.IsBootDisk == this.IsBootDisk &&
                       other.ScsiBus == this.ScsiBus &&
                       other.ScsiLogicalUnit == this.ScsiLogicalUnit &&
                       other.ScsiPort == this.ScsiPort &&
                       other.ScsiTargetId == this.ScsiTargetId &&
                       other.SectorSize == this.SectorSize &&
                       other.DeviceNames.Count == this.DeviceNames.Count &&
                       other.DeviceNames.OrderBy(name => name).SequenceEqual(this.DeviceNames.OrderBy(name => name));
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // Hashes exactly the members Equals compares, using only the DeviceNames count.
                // Equal disks therefore hash alike regardless of device name order.
                return string.Join(
                        '_'.ToString(),
                        this.Id,
                        this.Capacity,
                        this.DiskGroupId,
                        this.DiskUUId,
                        this.DiskPartitioningScheme,
                        this.DiskType,
                        this.DiskWriteCacheState,
                        this.FileSystem,
                        this.MountPoint,
                        this.IsSystemDisk,
                        this.IsBootDisk,
                        this.ScsiBus,
                        this.ScsiLogicalUnit,
                        this.ScsiPort,
                        this.ScsiTargetId,
                        this.SectorSize,
                        this.DeviceNames.Count).GetHashCode();
            }

            /// <inheritdoc/>
            public override string ToString()
            {
                return RcmDataContractUtils.RcmSafeToString(this);
            }
        }

        /// <summary>
        /// Data contract for the disk partition details
        /// </summary>
        [DataContract]
        public class DiskPartitionDetails
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DiskPartitionDetails"/> class.
            /// </summary>
            public DiskPartitionDetails()
            {
                // DeviceNames starts empty because Equals and GetHashCode read its Count without a
                // null check.
                this.DeviceNames = new List<string>();
            }

            /// <summary>
            /// Gets or sets the unique identifier of the partition.
            /// </summary>
            [DataMember]
            public string Id { get; set; }

            /// <summary>
            /// Gets or sets the partition label.
            /// </summary>
            [DataMember]
            public string Label { get; set; }

            /// <summary>
            /// Gets or sets the partition device names.
            /// </summary>
            [DataMember]
            public List<string> DeviceNames { get; set; }

            /// <summary>
            /// Gets or sets the partition capacity.
            /// </summary>
            [DataMember]
            public long Capacity { get; set; }

            /// <summary>
            /// Gets or sets the free space.
            /// </summary>
            [DataMember]
            public long FreeSpace { get; set; }

            /// <summary>
            /// Gets or sets the parent disk uuid.
            /// </summary>
            [DataMember]
            public string ParentDisk { get; set; }

            /// <summary>
            /// Gets or sets the file system.
            /// </summary>
            [DataMember]
            public string FileSystem { get; set; }

            /// <summary>
            /// Gets or sets the mount point.
            /// </summary>
            [DataMember]
            public string MountPoint { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the disk group to which the partition belongs.
            /// </summary>
            [DataMember]
            public string DiskGroupId { get; set; }

            /// <inheritdoc/>
            public override bool Equals(object obj)
            {
                DiskPartitionDetails other = obj as DiskPartitionDetails;
                if (other == null)
                {
                    return false;
                }

                // DeviceNames compare order-insensitively after a count check, with duplicates
                // counted. ParentDisk is a single string compared exactly.
                return other.Id == this.Id &&
                       other.Capacity == this.Capacity &&
                       other.FreeSpace == this.FreeSpace &&
                       other.DiskGroupId == this.DiskGroupId &&
                       other.Label == this.Label &&
                       other.FileSystem == this.FileSystem &&
                       other.MountPoint == this.MountPoint &&
                       other.ParentDisk == this.ParentDisk &&
                       other.DeviceNames.Count == this.DeviceNames.Count &&
                       other.DeviceNames.OrderBy(name => name).SequenceEqual(this.DeviceNames.OrderBy(name => name));
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // For example, Id "p1", Capacity 100, FreeSpace 40, DiskGroupId null, Label
                // "Data", FileSystem "NTFS", MountPoint "D:", ParentDisk "d0" and two device names
                // join to "p1_100_40__Data_NTFS_D:_d0_2" before hashing. The null DiskGroupId
                // leaves an empty slot between two underscores.
                return string.Join(
                        '_'.ToString(),
                        this.Id,
                        this.Capacity,
                        this.FreeSpace,
                        this.DiskGroupId,
                        this.Label,
                        this.FileSystem,
                        this.MountPoint,
                        this.ParentDisk,
                        this.DeviceNames.Count).GetHashCode();
            }

            /// <inheritdoc/>
            public override string ToString()
            {
                return RcmDataContractUtils.RcmSafeToString(this);
            }
        }

        /// <summary>
        /// Data contract for the logical volume details
        /// </summary>
        [DataContract]
        public class LogicalVolumeDetails
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="LogicalVolumeDetails"/> class.
            /// </summary>
            public LogicalVolumeDetails()
            {
                // Both lists start empty because Equals and GetHashCode read their Count without a
                // null check.
                this.DeviceNames = new List<string>();
                this.ParentDisks = new List<string>();
            }

            /// <summary>
            /// Gets or sets the unique identifier of the logical volume.
            /// </summary>
            [DataMember]
            public string Id { get; set; }

            /// <summary>
            /// Gets or sets the logical volume label.
            /// </summary>
            [DataMember]
            public string Label { get; set; }

            /// <summary>
            /// Gets or sets the logical volume device names.
            /// </summary>
            [DataMember]
            public List<string> DeviceNames { get; set; }

            /// <summary>
            /// Gets or sets the logical volume capacity.
            /// </summary>
            [DataMember]
            public long Capacity { get; set; }

            /// <summary>
            /// Gets or sets the free space.
            /// </summary>
            [DataMember]
            public long FreeSpace { get; set; }

            /// <summary>
            /// Gets or sets the parent disk uuid.
            /// </summary>
            [DataMember]
            public List<string> ParentDisks { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the disk group to which the logical volume belongs.
            /// </summary>
            [DataMember]
            public string DiskGroupId { get; set; }

            /// <summary>
            /// Gets or sets the file system.
            /// </summary>
            [DataMember]
            public string FileSystem { get; set; }

            /// <summary>
            /// Gets or sets the mount point.
            /// </summary>
            [DataMember]
            public string MountPoint { get; set; }

            /// <inheritdoc/>
            public override bool Equals(object obj)
            {
                LogicalVolumeDetails other = obj as LogicalVolumeDetails;
                if (other == null)
                {
                    return false;
                }

                // DeviceNames and ParentDisks both compare as unordered lists with duplicates
                // counted, and both must be non-null on either side.
                return other.Id == this.Id &&
                       other.Capacity == this.Capacity &&
                       other.FreeSpace == this.FreeSpace &&
                       other.DiskGroupId == this.DiskGroupId &&
                       other.Label == this.Label &&
                       other.FileSystem == this.FileSystem &&
                       other.MountPoint == this.MountPoint &&
                       other.DeviceNames.Count == this.DeviceNames.Count &&
                       other.ParentDisks.Count == this.ParentDisks.Count &&
                       other.DeviceNames.OrderBy(name => name).SequenceEqual(this.DeviceNames.OrderBy(name => name)) &&
                       other.ParentDisks.OrderBy(disk => disk).SequenceEqual(this.ParentDisks.OrderBy(disk => disk));
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // Uses only the two list counts, so volumes whose lists differ only in order hash
                // alike, as Equals requires.
                return string.Join(
                        '_'.ToString(),
                        this.Id,
                        this.Capacity,
                        this.FreeSpace,
                        this.DiskGroupId,
                        this.Label,
                        this.FileSystem,
                        this.MountPoint,
                        this.DeviceNames.Count,
                        this.ParentDisks.Count).GetHashCode();
            }

            /// <inheritdoc/>
            public override string ToString()
            {
                // Builds its own text rather than calling RcmSafeToString. Unlike Equals, it
                // tolerates null lists. A null list and an empty list both print "<None>", so the
                // output cannot tell them apart.
                StringBuilder description = new StringBuilder();
                description.AppendLine("Id                    : " + this.Id);
                description.AppendLine("Label                 : " + this.Label);
                description.AppendLine("DeviceNames");
                description.AppendLine("----------------------------");
                if (null == this.DeviceNames || 0 == this.DeviceNames.Count)
                {
                    description.AppendLine("<None>");
                }
                else
                {
                    description.AppendLine(string.Join(",", this.DeviceNames.ToArray()));
                }
                description.AppendLine("----------------------------");
                description.AppendLine("Capacity              : " + this.Capacity.ToString());
                description.AppendLine("FreeSpace             : " + this.FreeSpace.ToString());
                description.AppendLine("ParentDisks");
                description.AppendLine("----------------------------");
                if (null == this.ParentDisks || 0 == this.ParentDisks.Count)
                {
                    description.AppendLine("<None>");
                }
                else
                {
                    description.AppendLine(string.Join(",", this.ParentDisks.ToArray()));
                }
                description.AppendLine("----------------------------");
                description.AppendLine("DiskGroupId           : " + this.DiskGroupId);
                description.AppendLine("FileSystem            : " + this.FileSystem);
                description.AppendLine("MountPoint            : " + this.MountPoint);
                return description.ToString();
            }
        }

        /// <summary>
        /// Data contract for the disk group details
        /// </summary>
        [DataContract]
        public class DiskGroupDetails
        {
            /// <inheritdoc/>
            public override bool Equals(object obj)
            {
                DiskGroupDetails other = obj as DiskGroupDetails;
                if (other == null)
                {
                    return false;
                }

                // Disk groups are identified by Id alone, so two groups with the same Id are equal
                // whatever else they carry, and two null Ids compare equal.
                return other.Id == this.Id;
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // With one value the joined text is Id itself, or empty when Id is null. A null Id
                // and an empty Id therefore hash alike, while Equals still tells them apart.
                return string.Join(
                        '_'.ToString(),
                        this.Id).GetHashCode();
            }

            /// <inheritdoc/>
            public override string ToString()
            {
                return RcmDataContractUtils.RcmSafeToString(this);
            }

            /// <summary>
            /// Gets or sets the unique identifier of the Disk Group.
            /// </summary>
            [DataMember]
            public string Id { get; set; }
        }

        #endregion
    }
}
