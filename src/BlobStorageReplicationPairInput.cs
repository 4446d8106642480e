/*
 * Describes one disk's replication pair whose storage is a blob. It names the source blob and data
 * store, the target blob and its storage account, and the log storage account and blob types. The
 * storage kind comes from the type through a sealed override and is not serialized, and the two
 * Get methods return the log settings to code that holds only the ReplicationPairInput base.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class BlobStorageReplicationPairInput : ReplicationPairInput
    {
        /// <summary>
        /// IgnoreDataMember keeps this out of the payload; the concrete type decides the value, so
        /// it always reads BlobStorage.
        /// </summary>
        [IgnoreDataMember]
        public sealed override StorageProviderType StorageProviderType
        {
            get
            {
                return StorageProviderType.BlobStorage;
            }
        }

        [DataMember]
        public string SourceBlobId { get; set; }

        [DataMember]
        public string SourceDataStoreId { get; set; }

        [DataMember]
        public string TargetBlobUri { get; set; }

        [DataMember]
        public string TargetStorageAccountArmId { get; set; }

        /// <summary>
        /// Members with Order 2 or 3 are written after the unordered ones, and
        /// DataContractSerializer sorts members that share an Order alphabetically.
        /// </summary>
        [DataMember(Order = 2)]
        public string TargetStorageAccountType { get; set; }

        [DataMember(Order = 3)]
        public string LogStorageAccountType { get; set; }

        [DataMember(Order = 3)]
        public string LogStorageBlobType { get; set; }

        /// <summary>
        /// Sealed so a subclass cannot change what the base-class accessor returns; it returns the
        /// raw property, which is null when unset.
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
