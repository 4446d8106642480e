/*
 * Plain data-transfer types for a replication service: gateway replication-pair messages, status
 * reports for protected VMs and disks, identity registration, two forms of the enable-protection
 * request, and the start/stop failover and recovery-point query requests. The [DataContract] types
 * are read and written by DataContractSerializer, and abstract bases list their concrete
 * subclasses with [KnownType] so a member typed as the base can round-trip as a derived object.
 * Each ToString delegates to RcmDataContractUtils.RcmSafeToString, so logging looks the same for
 * every type. Constructors fill collections with empty instances, but DataContractSerializer does
 * not run constructors when it deserializes, so a collection missing from the payload arrives as
 * null.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace RcmContract
{
    /// <summary>
    /// Health message for one gateway replication pair; it carries no [DataContract] attribute, so
    /// DataContractSerializer would treat it as a plain type and include every public read/write
    /// property.
    /// </summary>
    public class GatewayReplicationPairHealthMsg
    {
        public List<HealthIssue> HealthIssues { get; set; }
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Names the resource and the source/target machine and disk a gateway replication-pair message
    /// belongs to.
    /// </summary>
    public class GatewayReplicationPairMsgContext
    {
        public string ContainerId { get; set; }

        public string ResourceId { get; set; }

        public string ResourceLocation { get; set; }

        public string SubscriptionId { get; set; }

        public string SourceMachineId { get; set; }

        public string SourceDiskId { get; set; }

        public string TargetMachineId { get; set; }

        public string TargetDiskId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Copies only the four resource-level fields (container, resource, location, subscription)
        /// into a new ResourceDetails; the source and target machine and disk ids are left out, so
        /// callers that need them must read them from this context.
        /// </summary>
        public ResourceDetails ToResourceDetails()
        {
            return new ResourceDetails
            {
                ContainerId = ContainerId,
                ResourceId = ResourceId,
                ResourceLocation = ResourceLocation,
                SubscriptionId = SubscriptionId
            };
        }
    }

    /// <summary>
    /// Progress report for one resync session, identified by ResyncSessionId.
    /// </summary>
    public class GatewayReplicationPairResyncProgressUpdateMsg
    {
        public string ResyncSessionId { get; set; }

        /// <summary>
        /// Percentage is an int, while the block counts below are long, so very large disks can be
        /// counted past the 32-bit range without changing this field's type.
        /// </summary>
        public int ProgressPercentage { get; set; }

        public long NumberOfBlocksTransferred { get; set; }

        public long TotalNumberOfBlocks { get; set; }

        public int MatchedBytesRatio { get; set; }

        public long EstimatedTimeRemaining { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Replication state of one protected disk as reported to callers.
    /// </summary>
    [DataContract]
    public class CbtProtectedDiskDetails
    {
        /// <summary>
        /// Starts HealthIssues empty for code that builds the object directly; a deserialized
        /// instance whose payload omits the list still has null here.
        /// </summary>
        public CbtProtectedDiskDetails()
        {
            this.HealthIssues = new List<HealthIssue>();
        }

        [DataMember]
        public string DiskId { get; set; }

        /// <summary>
        /// Id is excluded from serialization, so it holds a value only on the local instance and is
        /// null after a round trip.
        /// </summary>
        [IgnoreDataMember]
        public string Id { get; set; }

        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        [DataMember]
        public CbtReplicationProgressDetails CbtReplicationProgressDetails { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Replication state of one protected VM, with one CbtProtectedDiskDetails entry per disk in
    /// ProtectedDisks.
    /// </summary>
    [DataContract]
    public class CbtProtectedVmDetails
    {
        /// <summary>
        /// Both lists start empty only on direct construction; deserialization skips this
        /// constructor.
        /// </summary>
        public CbtProtectedVmDetails()
        {
            this.ProtectedDisks = new List<CbtProtectedDiskDetails>();
            this.HealthIssues = new List<HealthIssue>();
        }

        [DataMember]
        public string ProtectedVmId { get; set; }

        [DataMember]
        public string InitialReplicationCompletionStatus { get; set; }

        [DataMember]
        public List<CbtProtectedDiskDetails> ProtectedDisks { get; set; }

        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        [DataMember]
        public CbtProtectedVmRpoDetails CbtProtectedVmRpoDetails { get; set; }

        [DataMember]
        public CbtReplicationProgressDetails CbtReplicationProgressDetails { get; set; }

        /// <summary>
        /// Members with an explicit Order are written after every member without one (those come
        /// first, alphabetically), and then by ascending Order, so ReplicationSessionId through
        /// ReplicationStatus always follow the unordered members on the wire.
        /// </summary>
        [DataMember(Order = 2)]
        public string ReplicationSessionId { get; set; }

        [DataMember(Order = 3)]
        public bool IsResyncInProgress { get; set; }

        [DataMember(Order = 4)]
        public long ReplicationCycleRetryCount { get; set; }

        [DataMember(Order = 5)]
        public string ReplicationStatus { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Recovery point objective state for a protected VM together with its latest bookmarks.
    /// </summary>
    [DataContract]
    public class CbtProtectedVmRpoDetails
    {
        public CbtProtectedVmRpoDetails()
        {
            this.LatestBookmarkDiskIds = new List<string>();
        }

        /// <summary>
        /// Each value here is nullable, so a missing RPO or timestamp serializes as nil and cannot
        /// be confused with a zero TimeSpan or DateTime.MinValue.
        /// </summary>
        [DataMember]
        public TimeSpan? RpoValue { get; set; }

        [DataMember]
        public DateTime? RpoCalculatedTimeUtc { get; set; }

        [DataMember]
        public DateTime? LatestCrashConsistentBookmarkTimeUtc { get; set; }

        [DataMember]
        public DateTime? LatestAppConsistentBookmarkTimeUtc { get; set; }

        [DataMember]
        public List<String> LatestBookmarkDiskIds { get; set; }

        [DataMember]
        public string LatestBookmark { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Identity registration request that adds ProtectionServiceUri to the fields of
    /// RegisterIdentityInputBase.
    /// </summary>
    [DataContract]
    public class CbtRegisterIdentityInput : RegisterIdentityInputBase
    {
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Adds no members of its own; it exists so unregistration has a distinct contract type derived
    /// from UnregisterIdentityInputBase.
    /// </summary>
    [DataContract]
    public class CbtUnregisterIdentityInput : UnregisterIdentityInputBase
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Hyper-V form of ComputeProviderVmInput, used where a VM input is typed as the base.
    /// </summary>
    [DataContract]
    public class HyperVVmInput : ComputeProviderVmInput
    {
        /// <summary>
        /// The provider type is computed from the class rather than stored: it is not serialized,
        /// and after deserialization the concrete type alone yields HyperV; sealed stops subclasses
        /// from reporting a different provider.
        /// </summary>
        [IgnoreDataMember]
        public sealed override ComputeProviderType ProviderType
        {
            get
            {
                return ComputeProviderType.HyperV;
            }
        }

        [DataMember]
        public string VmArmId { get; set; }

        [DataMember]
        public string RunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// VMware form of ComputeProviderVmInput; unlike the Hyper-V form it carries separate run-as
    /// accounts for data movement and snapshots.
    /// </summary>
    [DataContract]
    public class VMwareVmInput : ComputeProviderVmInput
    {
        /// <summary>
        /// Not serialized and sealed; the concrete VMwareVmInput type alone decides that VMware is
        /// returned.
        /// </summary>
        [IgnoreDataMember]
        public sealed override ComputeProviderType ProviderType
        {
            get
            {
                return ComputeProviderType.VMware;
            }
        }

        [DataMember]
        public string VmArmId { get; set; }

        [DataMember]
        public string DataMoverRunAsAccountId { get; set; }

        [DataMember]
        public string SnapshotRunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Identifies a partition to delete by container, resource and location, the same three
    /// identifiers ResourceDetails uses apart from subscription.
    /// </summary>
    [DataContract]
    public class CbtDeletePartitionInput
    {
        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public string ResourceId { get; set; }

        [DataMember]
        public string ResourceLocation { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Adds no members; everything the disable request needs comes from
    /// ReplicationAsyncApiInputBase.
    /// </summary>
    [DataContract]
    public class CbtDisableProtectionInput : ReplicationAsyncApiInputBase
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Newer enable-protection request in which source, target, policy and disks are each given as
    /// a scenario-specific subclass instead of the generic provider inputs used by
    /// CbtEnableProtectionInput.
    /// </summary>
    [DataContract]
    public class CbtEnableProtectionV2Input : ReplicationAsyncApiInputBase
    {
        /// <summary>
        /// A string here, and the matching subclasses are chosen by the concrete types placed in
        /// SourceInput, TargetInput and IncludedDisks.
        /// </summary>
        [DataMember]
        public string ReplicationScenario { get; set; }

        [DataMember]
        public string ProtectedItemArmId { get; set; }

        /// <summary>
        /// Declared as the abstract CbtEPSourceInput; the object placed here must be one of the
        /// types listed in that class's [KnownType] attributes or serialization fails.
        /// </summary>
        [DataMember]
        public CbtEPSourceInput SourceInput { get; set; }

        [DataMember]
        public CbtEPTargetInput TargetInput { get; set; }

        [DataMember]
        public CbtEPReplicationPolicyInput ReplicationPolicyInput { get; set; }

        /// <summary>
        /// This list is not set up by any constructor, so it is null unless the caller assigns it
        /// or the payload contains it.
        /// </summary>
        [DataMember]
        public List<CbtEPDiskInput> IncludedDisks { get; set; }

        [DataMember]
        public MsgQueueSettings MsgQueueSettings { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Interval and retention settings, as non-nullable TimeSpans: an omitted value deserializes as
    /// TimeSpan.Zero.
    /// </summary>
    [DataContract]
    public class CbtEPReplicationPolicyInput
    {
        [DataMember]
        public TimeSpan AppConsistencyInterval { get; set; }

        [DataMember]
        public TimeSpan CrashConsistencyInterval { get; set; }

        [DataMember]
        public TimeSpan RetentionPeriod { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Root of the per-disk inputs for CbtEnableProtectionV2Input; the four [KnownType] entries are
    /// exactly the concrete leaf classes, and a new leaf must be added here to deserialize through
    /// this base.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CbtEPVMwareToAzureManagedDiskInput))]
    [KnownType(typeof(CbtEPVMwareToAzureUnManagedDiskInput))]
    [KnownType(typeof(CbtEPVMwareToAzStackHCIDiskInput))]
    [KnownType(typeof(CbtEPHyperVToAzStackHCIDiskInput))]
    public abstract class CbtEPDiskInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Hyper-V to Azure Stack HCI disk input; it derives straight from the root because both its
    /// source and replica disks are MSVirtualDiskInput.
    /// </summary>
    [DataContract]
    public class CbtEPHyperVToAzStackHCIDiskInput : CbtEPDiskInput
    {
        [DataMember]
        public string ReplicationStateStorageEndpointSuffix { get; set; }

        [DataMember]
        public string ReplicationStateStorageAccountArmId { get; set; }

        [DataMember]
        public string ReplicationStateStorageAccountSasSecretName { get; set; }

        [DataMember]
        public MSVirtualDiskInput SourceDisk { get; set; }

        [DataMember]
        public MSVirtualDiskInput ReplicaDisk { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Abstract middle layer that gives every VMware scenario a VMwareDiskInput source; it is not
    /// in any [KnownType] list because it is never instantiated.
    /// </summary>
    [DataContract]
    public abstract class CbtEPVMwareDiskInput : CbtEPDiskInput
    {
        [DataMember]
        public VMwareDiskInput SourceDisk { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    [DataContract]
    public class CbtEPVMwareToAzStackHCIDiskInput : CbtEPVMwareDiskInput
    {
        [DataMember]
        public string ReplicationStateStorageEndpointSuffix { get; set; }

        [DataMember]
        public string ReplicationStateStorageAccountArmId { get; set; }

        [DataMember]
        public string ReplicationStateStorageAccountSasSecretName { get; set; }

        [DataMember]
        public MSVirtualDiskInput ReplicaDisk { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Adds log storage account settings shared by the managed and unmanaged Azure disk inputs
    /// below.
    /// </summary>
    [DataContract]
    public abstract class CbtEPVMwareToAzureDiskInput : CbtEPVMwareDiskInput
    {
        [DataMember]
        public string LogStorageEndpointSuffix { get; set; }

        [DataMember]
        public string LogStorageAccountArmId { get; set; }

        [DataMember]
        public string LogStorageAccountSasSecretName { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Azure managed-disk leaf: the replica is a ManagedDiskInput.
    /// </summary>
    [DataContract]
    public class CbtEPVMwareToAzureManagedDiskInput : CbtEPVMwareToAzureDiskInput
    {
        [DataMember]
        public ManagedDiskInput ReplicaDisk { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Azure unmanaged-disk leaf: the replica is a BlobStorageDiskInput.
    /// </summary>
    [DataContract]
    public class CbtEPVMwareToAzureUnManagedDiskInput : CbtEPVMwareToAzureDiskInput
    {
        [DataMember]
        public BlobStorageDiskInput ReplicaDisk { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Abstract Hyper-V source carrying the VM and run-as account ids; only its Azure Stack HCI
    /// leaf is a known type of CbtEPSourceInput.
    /// </summary>
    [DataContract]
    public abstract class CbtEPHyperVSourceInput : CbtEPSourceInput
    {
        [DataMember]
        public string VmArmId { get; set; }

        [DataMember]
        public string RunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    [DataContract]
    public class CbtEPHyperVToAzStackHCISourceInput : CbtEPHyperVSourceInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Root of the source inputs, carrying the GatewayId shared by every scenario; [KnownType]
    /// lists its three concrete leaves.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CbtEPVMwareToAzureSourceInput))]
    [KnownType(typeof(CbtEPVMwareToAzStackHCISourceInput))]
    [KnownType(typeof(CbtEPHyperVToAzStackHCISourceInput))]
    public abstract class CbtEPSourceInput
    {
        [DataMember]
        public string GatewayId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Abstract VMware source with separate data-mover and snapshot run-as accounts, matching
    /// VMwareVmInput's fields.
    /// </summary>
    [DataContract]
    public abstract class CbtEPVMwareSourceInput : CbtEPSourceInput
    {
        [DataMember]
        public string VmArmId { get; set; }

        [DataMember]
        public string DataMoverRunAsAccountId { get; set; }

        [DataMember]
        public string SnapshotRunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    [DataContract]
    public class CbtEPVMwareToAzStackHCISourceInput : CbtEPVMwareSourceInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    [DataContract]
    public class CbtEPVMwareToAzureSourceInput : CbtEPVMwareSourceInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Abstract Azure Stack HCI target giving both the Hyper-V and VMware HCI leaves the target
    /// resource, container, location and log storage.
    /// </summary>
    [DataContract]
    public abstract class CbtEPAzStackHCITargetInput : CbtEPTargetInput
    {
        [DataMember]
        public string TargetResourceId { get; set; }

        [DataMember]
        public string TargetContainerId { get; set; }

        [DataMember]
        public string TargetResourceLocation { get; set; }

        [DataMember]
        public LogStorageInput TargetLogStorage { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Abstract Azure target that identifies the protection service by URI and location.
    /// </summary>
    [DataContract]
    public abstract class CbtEPAzureTargetInput : CbtEPTargetInput
    {
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        [DataMember]
        public string ProtectionServiceLocation { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    [DataContract]
    public class CbtEPHyperVToAzStackHCITargetInput : CbtEPAzStackHCITargetInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Root of the target inputs; its [KnownType] list names the two Azure Stack HCI leaves and the
    /// one Azure leaf.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CbtEPVMwareToAzureTargetInput))]
    [KnownType(typeof(CbtEPVMwareToAzStackHCITargetInput))]
    [KnownType(typeof(CbtEPHyperVToAzStackHCITargetInput))]
    public abstract class CbtEPTargetInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    [DataContract]
    public class CbtEPVMwareToAzStackHCITargetInput : CbtEPAzStackHCITargetInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    [DataContract]
    public class CbtEPVMwareToAzureTargetInput : CbtEPAzureTargetInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Older enable-protection request built from the generic provider inputs; only IncludedDisks
    /// is set up by the constructor.
    /// </summary>
    [DataContract]
    public class CbtEnableProtectionInput : ReplicationAsyncApiInputBase
    {
        public CbtEnableProtectionInput()
        {
            this.IncludedDisks = new List<IncludedDiskInput>();
        }

        [DataMember]
        public string ProtectedItemArmId { get; set; }

        /// <summary>
        /// Declared as ComputeProviderVmInput, so HyperVVmInput or VMwareVmInput can be placed
        /// here, with ProviderType taken from the concrete class.
        /// </summary>
        [DataMember]
        public ComputeProviderVmInput VmInput { get; set; }

        [DataMember]
        public PitProviderInput PitProviderInput { get; set; }

        [DataMember]
        public ReplicationProviderInput ReplicationProviderInput { get; set; }

        [DataMember]
        public List<IncludedDiskInput> IncludedDisks { get; set; }

        [DataMember]
        public string LogStorageEndpointSuffix { get; set; }

        [DataMember]
        public MsgQueueSettings MsgQueueSettings { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// One disk to protect, naming the log storage account and the source and replica disks through
    /// the generic StorageProviderDiskInput.
    /// </summary>
    [DataContract]
    public class IncludedDiskInput
    {
        [DataMember]
        public string LogStorageAccountArmId { get; set; }

        [DataMember]
        public string LogStorageAccountSasSecretName { get; set; }

        [DataMember]
        public StorageProviderDiskInput SourceDisk { get; set; }

        [DataMember]
        public StorageProviderDiskInput ReplicaDisk { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Target-side settings applied during failover hydration: subnet, resource group, VM size and
    /// tags.
    /// </summary>
    [DataContract]
    public class CbtFailoverHydrationInput
    {
        public CbtFailoverHydrationInput()
        {
            FailoverResourceTags = new Dictionary<string, Dictionary<string, string>>();
        }

        [DataMember]
        public string TargetSubnetId { get; set; }

        [DataMember]
        public string TargetResourceGroupId { get; set; }

        [DataMember]
        public string TargetVMSize { get; set; }

        /// <summary>
        /// Nullable, so an omitted value stays null and can be told apart from an explicit false.
        /// </summary>
        [DataMember(Order = 2)]
        public bool? SkipGenConversion { get; set; }

        /// <summary>
        /// Tags as a dictionary of dictionaries; the constructor makes it empty, but a payload
        /// without this member leaves it null after deserialization.
        /// </summary>
        [DataMember(Order = 3)]
        public Dictionary<string, Dictionary<string, string>> FailoverResourceTags { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Failover request with the same members as CbtStartTestFailoverInput: a recovery point, the
    /// disks to create, and optional hydration settings written after the other members.
    /// </summary>
    [DataContract]
    public class CbtStartFailoverInput : ReplicationAsyncApiInputBase
    {
        public CbtStartFailoverInput()
        {
            this.FailoverDisks = new List<CbtFailoverDiskInput>();
        }

        [DataMember]
        public string RecoveryPointId { get; set; }

        [DataMember]
        public List<CbtFailoverDiskInput> FailoverDisks { get; set; }

        /// <summary>
        /// Order 2 writes HydrationInput after RecoveryPointId and FailoverDisks, which have no
        /// Order.
        /// </summary>
        [DataMember(Order = 2)]
        public CbtFailoverHydrationInput HydrationInput { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Test-failover counterpart of CbtStartFailoverInput with the same members and member order.
    /// </summary>
    [DataContract]
    public class CbtStartTestFailoverInput : ReplicationAsyncApiInputBase
    {
        public CbtStartTestFailoverInput()
        {
            this.FailoverDisks = new List<CbtFailoverDiskInput>();
        }

        [DataMember]
        public string RecoveryPointId { get; set; }

        [DataMember]
        public List<CbtFailoverDiskInput> FailoverDisks { get; set; }

        [DataMember(Order = 2)]
        public CbtFailoverHydrationInput HydrationInput { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Synchronous request that names the failover workflow to stop by its id.
    /// </summary>
    [DataContract]
    public class CbtStopFailoverInput : ReplicationSyncApiInputBase
    {
        [DataMember]
        public string FailoverWorkflowId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    [DataContract]
    public class CbtStopTestFailoverInput : ReplicationSyncApiInputBase
    {
        [DataMember]
        public string TestFailoverWorkflowId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Adds nothing to CbtFailoverDiskInput; the type alone marks the disk as blob-storage backed.
    /// </summary>
    [DataContract]
    public class CbtBlobStorageFailoverDiskInput : CbtFailoverDiskInput
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Managed-disk settings for failover; Zones and CustomDiskTags start empty only when the
    /// object is built directly.
    /// </summary>
    [DataContract]
    public class CbtManagedDiskFailoverInput : CbtFailoverDiskInput
    {
        public CbtManagedDiskFailoverInput()
        {
            this.Zones = new List<string>();
            this.CustomDiskTags = new Dictionary<string, string>();
        }

        [DataMember]
        public string DiskId { get; set; }

        [DataMember]
        public string DiskName { get; set; }

        [DataMember]
        public string DiskResourceGroupId { get; set; }

        /// <summary>
        /// Order values 2 to 5 put Zones, CustomDiskTags, IsOperatingSystemDisk and
        /// SecuredDiskEncryptionSettings after DiskId, DiskName and DiskResourceGroupId, in that
        /// sequence.
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> Zones { get; set; }

        [DataMember(Order = 3)]
        public Dictionary<string, string> CustomDiskTags { get; set; }

        /// <summary>
        /// Nullable, so null means the caller did not say whether this is the OS disk, as distinct
        /// from false.
        /// </summary>
        [DataMember(Order = 4)]
        public bool? IsOperatingSystemDisk { get; set; }

        [DataMember(Order = 5)]
        public SecuredDiskEncryptionSettingsInput SecuredDiskEncryptionSettings { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Encryption settings for a managed failover disk; unlike the other types it has no
    /// [DataContract] attribute and no ToString override.
    /// </summary>
    public class SecuredDiskEncryptionSettingsInput
    {
        [DataMember]
        public string SecurityType { get; set; }

        [DataMember]
        public string SecuredVMDiskEncryptionSetArmId { get; set; }

        [DataMember]
        public bool IsConfidentialDiskEncryptionEnabled { get; set; }
    }
    /// <summary>
    /// Synchronous lookup of a single recovery point by RecoveryPointId.
    /// </summary>
    [DataContract]
    public class CbtGetRecoveryPointInput : ReplicationSyncApiInputBase
    {
        [DataMember]
        public string RecoveryPointId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    /// <summary>
    /// Synchronous query that caps the number of recovery points returned with MaxRecoveryPoints
    /// and passes RecoveryPointFilter as a long.
    /// </summary>
    [DataContract]
    public class CbtQueryRecoveryPointsInput : ReplicationSyncApiInputBase
    {
        [DataMember]
        public int MaxRecoveryPoints { get; set; }

        [DataMember]
        public long RecoveryPointFilter { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
