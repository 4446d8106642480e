using System;
using System.Runtime.Serialization;
using static RcmContract.RcmEnum;

namespace RcmContract
{
    /// <summary>
    /// Cluster shared volume specific log storage input.
    /// </summary>
    [DataContract]
    public class CSVLogStorageInput : LogStorageInput
    {
        #region Properties

        /// <summary>
        /// Gets the log storage types
        /// </summary>
        [IgnoreDataMember]
        public sealed override LogStorageType LogStorageType => LogStorageType.ClusterSharedVolume;

        /// <summary>
        /// Gets or sets the root container path for the log files
        /// </summary>
        [DataMember]
        public string LogRootContainerPath
        {
            // LogStorageType is ignored on the wire. The receiver learns it from the concrete
            // type, which must be listed as a KnownType on LogStorageInput.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the connection string
        /// </summary>
        [DataMember]
        public string LogStorageConnectionString
        {
            // Held as plain text in the contract, so it goes along with every serialized copy of
            // this object.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// VMwareCbt specific pit provider input.
    /// </summary>
    [DataContract]
    public class VMwareCbtPitProviderInput : PitProviderInput
    {
        #region Properties

        /// <summary>
        /// Gets the provider type
        /// </summary>
        [IgnoreDataMember]
        public sealed override PitProviderType ProviderType => PitProviderType.VMwareCbt;

        /// <summary>
        /// Protection Service endpoint.
        /// Required in v2a when ASR Site Recovery (SRS) is integrated with Airavata (elite build)
        /// to send notifications to ASR
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri
        {
            // ProviderType is sealed and not serialized, so every VMwareCbtPitProviderInput,
            // including any subclass, reports VMwareCbt.
            get;
            set;
        }

        /// <summary>
        /// Protection Service location of the target region.
        /// Required in V2a case when ASR Site Recovery (SRS) is integrated with Airavata (elite build)
        /// to get the COGS account keys of the region where protectionservice resides
        /// </summary>
        [DataMember]
        public string ProtectionServiceLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Retention duration in case of crash-consistent recovery points.
        /// </summary>
        [DataMember]
        public TimeSpan RetentionPeriod
        {
            // Constructors are not run on deserialization, so a payload without this member leaves
            // TimeSpan.Zero.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Http API's Base Request contract class for WorkflowId & ProtectedVmId as first & second Parameters
    /// </summary>
    [DataContract]
    public class ReplicationAsyncApiInputBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the workflow ID
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            // Without an Order, DataContractSerializer writes members alphabetically, so
            // ProtectedVmId is written before WorkflowId. Derived classes' members follow both of
            // these.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the protected VM ID
        /// </summary>
        [DataMember]
        public string ProtectedVmId
        {
            // Shared by every async API input. The sync inputs derive from
            // ReplicationSyncApiInputBase instead and carry no WorkflowId.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// VMwareCbt specific input for replication Provider
    /// Contract for Start/Resume/Suspend/Resync Replication
    /// </summary>
    [DataContract]
    public class VMwareCbtReplicationProviderInput : ReplicationProviderInput
    {
        #region Properties

        /// <summary>
        /// Gets the provider type
        /// </summary>
        [IgnoreDataMember]
        public sealed override ReplicationProviderType ProviderType => ReplicationProviderType.VMwareCbt;

        /// <summary>
        /// Gets or sets the Gateway ID
        /// </summary>
        [DataMember]
        public string GatewayId
        {
            // ProviderType is sealed and ignored on the wire. VMwareCbtReplicationProviderInput
            // must stay a KnownType of ReplicationProviderInput so it can be read back.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the app consistency interval.
        /// </summary>
        [DataMember]
        public TimeSpan AppConsistencyInterval
        {
            // If the member is absent, this stays TimeSpan.Zero because deserialization does not
            // run constructors.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the crash consistency interval.
        /// </summary>
        [DataMember]
        public TimeSpan CrashConsistencyInterval
        {
            // Also defaults to TimeSpan.Zero when missing from the payload.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Http API's Base Request contract class for ProtectedVmId as first Parameter
    /// </summary>
    [DataContract]
    public class ReplicationSyncApiInputBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the protected VM ID
        /// </summary>
        [DataMember]
        public string ProtectedVmId
        {
            // Sync API inputs identify the VM only; this base has no WorkflowId member.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Http API's input contract for ResumeReplication API
    /// </summary>
    [DataContract]
    public class CbtResumeReplicationInput : ReplicationAsyncApiInputBase
    {

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Http API's input contract for StartReplication API
    /// </summary>
    [DataContract]
    public class CbtStartReplicationInput : ReplicationAsyncApiInputBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Replication Session ID
        /// </summary>
        [DataMember(Order = 2)]
        public string ReplicationSessionId
        {
            // Base members come first, so the element order is ProtectedVmId, WorkflowId,
            // ReplicationSessionId. Order = 2 only ranks members within this class.
            // DataContractSerializer reads XML elements in the declared order and treats
            // out-of-order ones as missing, so changing Order changes the contract.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Http API's input contract for StartResync API
    /// </summary>
    public class CbtStartResyncInput : ReplicationAsyncApiInputBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Replication Session ID
        /// </summary>
        [DataMember]
        public string ReplicationSessionId
        {
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// A blob storage disk for representing a VHD inside azure storage.
    /// </summary>
    [DataContract]
    public class BlobStorageDiskInput : StorageProviderDiskInput
    {
        #region Properties

        /// <summary>
        /// Gets the provider type.
        /// </summary>
        [IgnoreDataMember]
        public sealed override StorageProviderType ProviderType => StorageProviderType.BlobStorage;

        /// <summary>
        /// Gets or sets the storage account ARM Id.
        /// </summary>
        [DataMember]
        public string StorageAccountArmId
        {
            // ProviderType is not serialized; BlobStorageDiskInput must remain a KnownType of
            // StorageProviderDiskInput for the disk kind to survive a round trip.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the storage account type.
        /// </summary>
        [DataMember]
        public string StorageAccountType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the blob uri of the blob store
        /// </summary>
        [DataMember]
        public string BlobUri
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the disk size.
        /// </summary>
        [DataMember]
        public long DiskSize
        {
            // Zero when the member is absent from the payload.
            get; set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// An Azure managed disk for representing a VHD inside azure storage.
    /// </summary>
    [DataContract]
    public class ManagedDiskInput : StorageProviderDiskInput
    {
        #region Properties

        /// <summary>
        /// Gets the provider type.
        /// </summary>
        [IgnoreDataMember]
        public sealed override StorageProviderType ProviderType => StorageProviderType.ManagedDisk;

        /// <summary>
        /// Gets or sets the storage account type.
        /// </summary>
        [DataMember]
        public string StorageAccountType
        {
            // ProviderType is derived from this concrete type and never sent. The KnownType list
            // on StorageProviderDiskInput must name this class.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the disk Arm Id.
        /// </summary>
        [DataMember]
        public string DiskArmId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the disk size.
        /// </summary>
        [DataMember]
        public long DiskSize
        {
            get; set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// A system hosted virtual disk provider - must work with SMB 3.0.
    /// i.e. the provider must be a system which returns a SMB3.0 path to a system process.
    /// </summary>
    [DataContract]
    public class MSVirtualDiskInput : StorageProviderDiskInput
    {
        #region Properties

        /// <summary>
        /// Gets the provider type.
        /// </summary>
        [IgnoreDataMember]
        public sealed override StorageProviderType ProviderType => StorageProviderType.MSVirtualDisk;

        /// <summary>
        /// Gets or sets the disk id.
        /// </summary>
        [DataMember]
        public string DiskId
        {
            // ProviderType comes from the type and is not serialized; this class is registered as
            // a KnownType on StorageProviderDiskInput.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the disk path.
        /// </summary>
        [DataMember]
        public string DiskPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the connection string to the storage account.
        /// </summary>
        [DataMember]
        public string StorageConnectionString
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is operating system disk.
        /// </summary>
        [DataMember]
        public bool IsOperatingSystemDisk
        {
            // False when the member is absent, since deserialization sets only what the payload
            // holds.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the disk size.
        /// </summary>
        [DataMember]
        public long DiskSize
        {
            get; set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Representation of a VMware disk provider - for provisioning a virtual machine.
    /// </summary>
    [DataContract]
    public class VMwareDiskInput : StorageProviderDiskInput
    {
        #region Properties

        /// <summary>
        /// Gets the provider type.
        /// </summary>
        [IgnoreDataMember]
        public sealed override StorageProviderType ProviderType => StorageProviderType.VMware;

        /// <summary>
        /// Gets or sets the disk id.
        /// </summary>
        [DataMember]
        public string DiskId
        {
            // Unlike the other three disk inputs, this one has no DiskSize member.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the disk path.
        /// </summary>
        [DataMember]
        public string DiskPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is operating system disk.
        /// </summary>
        [DataMember]
        public bool IsOperatingSystemDisk
        {
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Http API's input contract for SuspendReplication API
    /// </summary>
    [DataContract]
    public class CbtSuspendReplicationInput : ReplicationAsyncApiInputBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Replication Session ID
        /// </summary>
        [DataMember]
        public string ReplicationSessionId
        {
            // With no Order, this member is written before SuspendReplicationOption, after the
            // base class members.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the suspend replicaiton option
        /// </summary>
        [DataMember(Order = 2)]
        public string SuspendReplicationOption
        {
            // Order = 2 keeps this member after any unordered member of this class. Changing it
            // moves the element, and readers expecting the old position treat it as missing.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }
}
