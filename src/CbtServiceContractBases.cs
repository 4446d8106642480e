using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Types of log storage.
    /// </summary>
    public enum LogStorageType
    {
        ClusterSharedVolume
    }

    /// <summary>
    /// Types of pit provider.
    /// </summary>
    public enum PitProviderType
    {
        /// <summary>
        /// Members take implicit values in declaration order (VMwareCbt = 0, AzureToAzure = 1,
        /// OnPremToAzure = 2). Inserting a member shifts the numbers of those after it, so append
        /// instead.
        /// </summary>
        VMwareCbt,
        AzureToAzure,
        OnPremToAzure
    }

    /// <summary>
    /// Types of replication provider.
    /// </summary>
    public enum ReplicationProviderType
    {
        /// <summary>
        /// The only member, so it is value 0 and also what default(ReplicationProviderType) gives.
        /// </summary>
        VMwareCbt
    }

    /// <summary>
    /// Types of storage provider.
    /// </summary>
    public enum StorageProviderType
    {
        /// <summary>
        /// Implicit values are BlobStorage = 0, ManagedDisk = 1, MSVirtualDisk = 2, VMware = 3.
        /// Reordering changes any numeric form already stored or sent.
        /// </summary>
        BlobStorage,
        ManagedDisk,
        MSVirtualDisk,
        VMware
    }

    /// <summary>
    /// Log storage input.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CSVLogStorageInput))]
    public abstract class LogStorageInput
    {
        /// <summary>
        /// Gets the log storage type.
        /// </summary>
        public abstract LogStorageType LogStorageType { get; }
    }

    /// <summary>
    /// Pit provider input.
    /// </summary>
    [DataContract]
    [KnownType(typeof(VMwareCbtPitProviderInput))]
    public abstract class PitProviderInput
    {
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        public abstract PitProviderType ProviderType { get; }
    }

    /// <summary>
    /// Replication provider input.
    /// </summary>
    [DataContract]
    [KnownType(typeof(VMwareCbtReplicationProviderInput))]
    public abstract class ReplicationProviderInput
    {
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        public abstract ReplicationProviderType ProviderType { get; }
    }

    /// <summary>
    /// Disk input of a storage provider.
    /// </summary>
    [DataContract]
    [KnownType(typeof(BlobStorageDiskInput))]
    [KnownType(typeof(ManagedDiskInput))]
    [KnownType(typeof(MSVirtualDiskInput))]
    [KnownType(typeof(VMwareDiskInput))]
    public abstract class StorageProviderDiskInput
    {
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        public abstract StorageProviderType ProviderType { get; }
    }
}
