/*
 * Abstract replication pair input that serializers resolve to one of six listed subtypes; each
 * concrete subtype must state its storage provider type and the log storage account and blob
 * types.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    [KnownType(typeof(BlobStorageReplicationPairInput))]
    [KnownType(typeof(ManagedDiskReplicationPairInput))]
    [KnownType(typeof(PhysicalToBlobStorageReplicationPairInput))]
    [KnownType(typeof(PhysicalToManagedDiskReplicationPairInput))]
    [KnownType(typeof(VMwareToBlobStorageReplicationPairInput))]
    [KnownType(typeof(VMwareToManagedDiskReplicationPairInput))]
    public abstract class ReplicationPairInput
    {
        public abstract StorageProviderType StorageProviderType { get; }

        public abstract string GetLogStorageAccountType();

        public abstract string GetLogStorageBlobType();
    }
}
