using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input for EnableProtection operation on VM
    /// </summary>
    [DataContract]
    public class EnableProtectionToAzureInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnableProtectionToAzureInput"/> class.
        /// </summary>
        public EnableProtectionToAzureInput()
        {
            // Inside this class, ReplicationPairInput resolves to the nested class below, not to
            // the namespace-level ReplicationPairInput used by the on-premise pair types.
            this.ReplicationPairs = new List<ReplicationPairInput>();
            // These lists are set only for objects built in code. DataContractSerializer skips
            // constructors, so a payload that omits either list, or lacks the Order 3 member,
            // yields null.
            this.ManagedDiskReplicationPairs = new List<ManagedDiskReplicationPairInput>();
        }

        /// <summary>
        /// Gets the Workflow identifier
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets the ProtectionPairId.
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets the registered protection group Id.
        /// </summary>
        [DataMember]
        public string ProtectionGroupId { get; set; }

        /// <summary>
        /// Gets the SourceMachineId.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets the Gateway properties
        /// </summary>
        [DataMember]
        public GatewayInput GatewayProperties { get; set; }

        /// <summary>
        /// Gets the PPC Uri.
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        /// <summary>
        /// Gets a value indicating whether compression should be enabled for replication.
        /// </summary>
        [DataMember]
        public bool IsCompressionEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether VM data should be encrypted while in flight.
        /// </summary>
        [DataMember]
        public bool IsEncryptionOverWireEnabled { get; set; }

        /// <summary>
        /// Gets the list of replication pair inputs
        /// </summary>
        [DataMember]
        public List<ReplicationPairInput> ReplicationPairs { get; set; }

        /// <summary>
        /// Gets the information about the critical service bus queue
        /// </summary>
        [DataMember]
        public ServiceBusConfigurationInput CriticalQueueConfig { get; set; }

        /// <summary>
        /// Gets the information about the informational service bus queue
        /// </summary>
        [DataMember]
        public ServiceBusConfigurationInput InformationalQueueConfig { get; set; }

        /// <summary>
        /// This member has no Order, so it is written with the other unordered members, ahead of
        /// SrsProtectedVmId and the numbered members below.
        /// </summary>
        [DataMember]
        public string MessageContext { get; set; }

        /// <summary>
        /// Gets the srsProtectedVmId (arm-id)
        /// </summary>
        [DataMember(Order = 2)]
        public string SrsProtectedVmId { get; set; }

        /// <summary>
        /// Gets the managed disk replication pair inputs
        /// </summary>
        [DataMember(Order = 3)]
        public List<ManagedDiskReplicationPairInput> ManagedDiskReplicationPairs { get; set; }


        /// <summary>
        /// Order 4 places this after ManagedDiskReplicationPairs and before ReplicationScenario.
        /// Changing the number moves the element away from where peers expect it.
        /// </summary>
        [DataMember(Order = 4)]
        public string VmArmId { get; set; }

        /// <summary>
        /// Gets storage replication scenario.
        /// This is to support common API contract with on-premise to azure disk replication scenario.
        /// </summary>
        [DataMember(Order = 5)]
        public string ReplicationScenario { get; set; }

        /// <summary>
        /// Gets a value indicating whether target VM enumeration should be enabled.
        /// Enumeration of target VM based on source VM arm id and then creating protection pairs for new disks in target VM.
        /// </summary>
        [DataMember(Order = 6)]
        public bool IsTargetEnumerationEnabled { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Nothing in this class requires ReplicationPairs or ManagedDiskReplicationPairs to be
            // empty when the other is filled. IsTargetEnumerationEnabled reads as false when
            // absent.
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Replication pair Input
        /// </summary>
        [DataContract]
        public class ReplicationPairInput
        {
            /// <summary>
            /// Gets the SourceDiskId.
            /// </summary>
            [DataMember]
            public string SourceDiskId { get; set; }

            /// <summary>
            /// Gets the SourceBlobId.
            /// </summary>
            [DataMember]
            public string SourceBlobId { get; set; }

            /// <summary>
            /// Gets the SourceDataStoreId.
            /// </summary>
            [DataMember]
            public string SourceDataStoreId { get; set; }

            /// <summary>
            /// Gets the targetBlobUri.
            /// </summary>
            [DataMember]
            public string TargetBlobUri { get; set; }

            /// <summary>
            /// Gets the target storage account ARM ID (i.e, /subscriptions/xxxxxxx/resourceGroups/yyyyy/providers/Microsoft.Storage/storageAccounts/aaaaa.
            /// </summary>
            [DataMember]
            public string TargetStorageAccountArmId { get; set; }

            /// <summary>
            /// Gets the Log storage identifier.
            /// </summary>
            [DataMember]
            public string LogStorageId { get; set; }

            /// <summary>
            /// Gets the srs protected disk name
            /// </summary>
            [DataMember(Order = 2)]
            public string SrsProtectedDiskName { get; set; }

            /// <summary>
            /// Gets the target storage account type
            /// </summary>
            [DataMember(Order = 2)]
            public string TargetStorageAccountType { get; set; }

            /// <summary>
            /// Gets the log storage account type
            /// </summary>
            [DataMember(Order = 3)]
            public string LogStorageAccountType { get; set; }

            /// <summary>
            /// Gets the log storage blob type
            /// </summary>
            [DataMember(Order = 3)]
            public string LogStorageBlobType { get; set; }

            /// <inheritdoc/>
            public override string ToString()
            {
                // Within one Order value the serializer sorts members alphabetically. For example,
                // SrsProtectedDiskName precedes TargetStorageAccountType at Order 2, and
                // LogStorageAccountType precedes LogStorageBlobType at Order 3.
                return RcmDataContractUtils.RcmSafeToString(this);
            }
        }

        /// <summary>
        /// Input data-contract for MDisk replication pair
        /// </summary>
        [DataContract]
        public class ManagedDiskReplicationPairInput
        {
            /// <summary>
            /// Gets the SourceDiskId (i.e., SourceBlobId for classic data source, ManagedDisk ArmId for managed disk data source).
            /// </summary>
            [DataMember]
            public string SourceDiskId { get; set; }

            /// <summary>
            /// Gets the SourceManagedDiskId i.e., ManagedDisk arm-id for managed disk data source.
            /// </summary>
            [DataMember]
            public string SourceManagedDiskId { get; set; }

            /// <summary>
            /// Gets the srs protected disk name.
            /// </summary>
            [DataMember]
            public string SrsProtectedDiskName { get; set; }

            /// <summary>
            /// Gets the target ManagedDisk arm-id (i.e, /subscriptions/xxxxxxx/resourceGroups/yyyyy/providers/Microsoft.Compute/disks/zzzzz.
            /// </summary>
            [DataMember]
            public string TargetManagedDiskId { get; set; }

            /// <summary>
            /// Gets the target disk storage account type (e.g. PremiumStorageLRS)
            /// </summary>
            [DataMember]
            public string TargetDiskStorageAccountType { get; set; }

            /// <summary>
            /// Gets the log storage account id (i.e, /subscriptions/xxxxxxx/resourceGroups/yyyyy/providers/Microsoft.Storage/storageAccounts/aaaaa.
            /// </summary>
            [DataMember]
            public string LogStorageAccountId { get; set; }

            /// <summary>
            /// Gets the extended location to be used for the replication pair
            /// </summary>
            [DataMember(Order = 2)]
            public ExtendedLocation ExtendedLocation { get; set; }

            /// <summary>
            /// Gets the endpoint suffix for the log storage account
            /// </summary>
            [DataMember(Order = 2)]
            public string LogStorageEndpointSuffix { get; set; }

            /// <summary>
            /// Gets the log storage account type
            /// </summary>
            [DataMember(Order = 3)]
            public string LogStorageAccountType { get; set; }

            /// <summary>
            /// Gets the log storage blob type
            /// </summary>
            [DataMember(Order = 3)]
            public string LogStorageBlobType { get; set; }

            /// <inheritdoc/>
            public override string ToString()
            {
                // ExtendedLocation and LogStorageEndpointSuffix share Order 2 and are written
                // alphabetically, ExtendedLocation first. The two log storage type members share
                // Order 3.
                return RcmDataContractUtils.RcmSafeToString(this);
            }
        }

        /// <summary>
        /// Gateway information for the input.
        /// </summary>
        [DataContract]
        public class GatewayInput
        {
            /// <summary>
            /// Gets the gateway Id.
            /// </summary>
            [DataMember]
            public string GatewayId { get; set; }

            /// <summary>
            /// Gets TargetGateway information for HyperVToProviderReplicationDetails
            /// This parameter is not used by VMWareTAP as of now, we can make it Optional
            /// For instance, HyperVToHyperV have source gateway ID but does not have target gateway info, as of now
            /// </summary>
            [DataMember(Order = 1)]
            public string TargetGatewayId { get; set; }

            /// <inheritdoc/>
            public override string ToString()
            {
                // TargetGatewayId has Order 1, so it is written after GatewayId, and it may be
                // null where a scenario has no target gateway.
                return RcmDataContractUtils.RcmSafeToString(this);
            }
        }

        /// <summary>
        /// Service bus configuration.
        /// </summary>
        [DataContract]
        public class ServiceBusConfigurationInput
        {
            /// <summary>
            /// Gets the Key Vault uri for the service bus connection string.
            /// </summary>
            [DataMember]
            public string KeyVaultUri { get; set; }

            /// <summary>
            /// Gets the secret name for the service bus connection string.
            /// </summary>
            [DataMember]
            public string ConnectionStringSecretName { get; set; }

            /// <summary>
            /// Gets the service bus queue name.
            /// </summary>
            [DataMember]
            public string QueueName { get; set; }

            /// <inheritdoc/>
            public override string ToString()
            {
                // This carries the Key Vault URI and secret name for the connection string, not
                // the string itself, alongside the queue name.
                return RcmDataContractUtils.RcmSafeToString(this);
            }
        }
    }

    #region OnPremToAzureProtection related contracts
    /// <summary>
    /// Input for EnableProtection operation for on-premise to Azure protection.
    /// </summary>
    /// <remarks>
    /// Not extending <see cref="EnableProtectionToAzureInput"/> for backwards-compatibility issues faced during the development phase of physical server replication.
    /// </remarks>
    [DataContract]
    public class OnPremToAzureEnableProtectionInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureEnableProtectionInput"/> class.
        /// </summary>
        public OnPremToAzureEnableProtectionInput()
        {
            // Here ReplicationPairInput is the namespace-level base type, so elements can be any
            // of the Physical or VMware pair classes below, and each concrete type must be known
            // to the serializer. The list is null after reading a payload that omits it, because
            // constructors do not run.
            ReplicationPairs = new List<ReplicationPairInput>();
        }

        /// <summary>
        /// Gets the Workflow identifier
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets the ProtectionPairId.
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets the registered protection group Id.
        /// </summary>
        [DataMember]
        public string ProtectionGroupId { get; set; }

        /// <summary>
        /// Gets the SourceMachineId.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets the PPC Uri.
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        /// <summary>
        /// Gets a value indicating whether compression should be enabled for replication.
        /// </summary>
        [DataMember]
        public bool IsCompressionEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether VM data should be encrypted while in flight.
        /// </summary>
        [DataMember]
        public bool IsEncryptionOverWireEnabled { get; set; }

        /// <summary>
        /// Gets the list of replication pair inputs
        /// </summary>
        [DataMember]
        public List<ReplicationPairInput> ReplicationPairs { get; set; }

        /// <summary>
        /// Gets the message queue settings
        /// </summary>
        [DataMember]
        public MsgQueueSettings MsgQueueSettings { get; set; }

        /// <summary>
        /// Gets the SRS VM identifier
        /// </summary>
        [DataMember]
        public string SrsProtectedVmId { get; set; }

        /// <summary>
        /// Gets the VM ARM Id
        /// </summary>
        [DataMember]
        public string VmArmId { get; set; }

        /// <summary>
        /// Gets the on-premises environment
        /// </summary>
        [DataMember]
        public string OnPremEnvironment { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Unlike EnableProtectionToAzureInput, no member here sets Order, so all members are
            // written alphabetically. Giving one an Order would move it after the rest.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication pair for on-premise to Azure protection with data storage type as Blob storage.
    /// </summary>
    [DataContract]
    public class PhysicalToBlobStorageReplicationPairInput : ReplicationPairInput
    {
        /// <inheritdoc/>
        [IgnoreDataMember]
        public sealed override StorageProviderType StorageProviderType
        {
            // Not serialized. The storage provider is implied by the concrete class, so this type
            // and the VMware blob type both report BlobStorage.
            get
            {
                return StorageProviderType.BlobStorage;
            }
        }

        /// <summary>
        /// Gets the target blob URI where bits are to be replicated.
        /// </summary>
        [DataMember]
        public string TargetBlobUri { get; set; }

        /// <summary>
        /// Gets the storage account ARM ID (i.e, armId of storage account where data is to be replicated).
        /// </summary>
        [DataMember]
        public string TargetStorageAccountArmId { get; set; }

        /// <summary>
        /// Gets the target storage account type, i.e., standard or premium.
        /// </summary>
        [DataMember]
        public string TargetStorageAccountType { get; set; }

        /// <inheritdoc/>
        public sealed override string GetLogStorageAccountType()
        {
            // Every call throws. Code holding a base ReplicationPairInput must check
            // StorageProviderType or the concrete type before asking for log storage settings.
            // Sealing stops subclasses from overriding this.
            throw new System.NotSupportedException("Log storage account type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public sealed override string GetLogStorageBlobType()
        {
            // This throws on every call, like GetLogStorageAccountType.
            throw new System.NotSupportedException("Log storage blob type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // The target fields are all strings that read as null when omitted.
            // TargetStorageAccountType is taken as given here.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication pair for on-premise to Azure protection with data storage type as managed disk.
    /// </summary>
    [DataContract]
    public class PhysicalToManagedDiskReplicationPairInput : ReplicationPairInput
    {
        /// <inheritdoc/>
        [IgnoreDataMember]
        public sealed override StorageProviderType StorageProviderType
        {
            // This reports ManagedDisk regardless of which target fields are filled, since the
            // value comes from the class, not the payload.
            get
            {
                return StorageProviderType.ManagedDisk;
            }
        }

        /// <summary>
        /// Gets the target managed disk ARM ID (i.e, armId of managed disk where data is to be replicated).
        /// </summary>
        [DataMember]
        public string TargetManagedDiskId { get; set; }

        /// <summary>
        /// Gets the target managed disk storage account type, i.e., standard or premium.
        /// </summary>
        [DataMember]
        public string TargetDiskStorageAccountType { get; set; }

        /// <inheritdoc/>
        public sealed override string GetLogStorageAccountType()
        {
            // This throws on every call, as on every on-premise pair type.
            throw new System.NotSupportedException("Log storage account type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public sealed override string GetLogStorageBlobType()
        {
            throw new System.NotSupportedException("Log storage blob type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This type carries only the managed disk target and has no blob URI or storage
            // account members.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input for SetOnPremToAzureFailOverCustomProperties operation on VM
    /// </summary>
    [DataContract]
    public class SetOnPremToAzureFailoverCustomPropertiesInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetOnPremToAzureFailoverCustomPropertiesInput"/> class.
        /// </summary>
        public SetOnPremToAzureFailoverCustomPropertiesInput()
        {
        }

        /// <summary>
        /// Gets the Workflow identifier
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets the ProtectionPairId.
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets the extended location information of the cluster in which the failed over Azure Stack HCI VM should be created.
        /// </summary>
        [DataMember]
        public OnPremToAzureFailoverExtendedLocationBase FailoverExtendedLocation { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // FailoverExtendedLocation is declared as the base type. The concrete subclass, such
            // as OnPremToAzureAvsFailoverExtendedLocation, supplies ExtendedLocationType and must
            // be known to the serializer.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication pair for on-premise to Azure protection with data storage type as Blob storage.
    /// </summary>
    [DataContract]
    public class VMwareToBlobStorageReplicationPairInput : ReplicationPairInput
    {
        /// <inheritdoc/>
        [IgnoreDataMember]
        public sealed override StorageProviderType StorageProviderType
        {
            // These values match the Physical blob pair type. Only the concrete class
            // distinguishes a VMware source from a physical one, since no member records it.
            get
            {
                return StorageProviderType.BlobStorage;
            }
        }

        /// <summary>
        /// Gets the target blob URI where bits are to be replicated.
        /// </summary>
        [DataMember]
        public string TargetBlobUri { get; set; }

        /// <summary>
        /// Gets the storage account ARM ID (i.e, armId of storage account where data is to be replicated).
        /// </summary>
        [DataMember]
        public string TargetStorageAccountArmId { get; set; }

        /// <summary>
        /// Gets the target storage account type, i.e., standard or premium.
        /// </summary>
        [DataMember]
        public string TargetStorageAccountType { get; set; }

        /// <inheritdoc/>
        public sealed override string GetLogStorageAccountType()
        {
            // This throws on every call, so callers must branch on the pair type first.
            throw new System.NotSupportedException("Log storage account type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public sealed override string GetLogStorageBlobType()
        {
            throw new System.NotSupportedException("Log storage blob type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // The member set matches PhysicalToBlobStorageReplicationPairInput exactly. With no
            // shared blob base class, an edit to one is not applied to the other.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication pair for on-premise to Azure protection with data storage type as managed disk.
    /// </summary>
    [DataContract]
    public class VMwareToManagedDiskReplicationPairInput : ReplicationPairInput
    {
        /// <inheritdoc/>
        [IgnoreDataMember]
        public sealed override StorageProviderType StorageProviderType
        {
            // Not serialized. ManagedDisk comes from the class itself.
            get
            {
                return StorageProviderType.ManagedDisk;
            }
        }

        /// <summary>
        /// Gets the target managed disk ARM ID (i.e, armId of managed disk where data is to be replicated).
        /// </summary>
        [DataMember]
        public string TargetManagedDiskId { get; set; }

        /// <summary>
        /// Gets the target managed disk storage account type, i.e., standard or premium.
        /// </summary>
        [DataMember]
        public string TargetDiskStorageAccountType { get; set; }

        /// <inheritdoc/>
        public sealed override string GetLogStorageAccountType()
        {
            // This throws on every call, matching the other on-premise pair types.
            throw new System.NotSupportedException("Log storage account type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public sealed override string GetLogStorageBlobType()
        {
            throw new System.NotSupportedException("Log storage blob type is not applicable and hence, not supported for on-premise to Azure replication scenario.");
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // The member set matches PhysicalToManagedDiskReplicationPairInput, and each must be
            // edited separately.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    #endregion OnPremToAzureProtection
}
