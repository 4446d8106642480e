/*
 * Replication pair for a managed disk. It gives the source and target disk ids, the target disk
 * storage account type, an extended location, a log storage endpoint suffix and the log storage
 * account and blob types. StorageProviderType is fixed at ManagedDisk by the type and stays off
 * the wire, and the sealed getters hand the log settings to code that holds only the
 * ReplicationPairInput base.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class ManagedDiskReplicationPairInput : ReplicationPairInput
    {
        /// <summary>
        /// Excluded from the payload; the value follows from the concrete type alone.
        /// </summary>
        [IgnoreDataMember]
        public sealed override StorageProviderType StorageProviderType
        {
            get
            {
                return StorageProviderType.ManagedDisk;
            }
        }

        [DataMember]
        public string SourceManagedDiskId { get; set; }

        [DataMember]
        public string TargetManagedDiskId { get; set; }

        [DataMember]
        public string TargetDiskStorageAccountType { get; set; }

        /// <summary>
        /// Order 2 and 3 put these members after the unordered ones in serialized output, so the
        /// unordered members keep their place ahead of them.
        /// </summary>
        [DataMember(Order = 2)]
        public ExtendedLocation ExtendedLocation { get; set; }

        [DataMember(Order = 2)]
        public string LogStorageEndpointSuffix { get; set; }

        [DataMember(Order = 3)]
        public string LogStorageAccountType { get; set; }

        [DataMember(Order = 3)]
        public string LogStorageBlobType { get; set; }

        /// <summary>
        /// Returns the property as is, which is null when the payload omitted it.
        /// </summary>
        public sealed override string GetLogStorageAccountType()
        {
            return this.LogStorageAccountType;
        }

        public sealed override string GetLogStorageBlobType()
        {
            return this.LogStorageBlobType;
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
