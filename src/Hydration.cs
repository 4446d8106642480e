using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input contract for GetGroupRecoveryPointDetailsForAzure
    /// </summary>
    [DataContract]
    public class GetGroupRecoveryPointDetailsForAzureInput
    {
        /// <summary>
        /// Gets the protection group id
        /// </summary>
        [DataMember]
        public string ProtectionGroupId { get; set; }

        /// <summary>
        /// Gets the recovery point id.
        /// </summary>
        [DataMember]
        public string RecoveryPointId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Both ids are plain strings that are not checked here, and either may arrive null.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input contract for GetProtectionGroupRecoveryPointsForAzure
    /// </summary>
    [DataContract]
    public class GetProtectionGroupRecoveryPointsForAzureInput
    {
        /// <summary>
        /// Gets the protection group id
        /// </summary>
        [DataMember]
        public string ProtectionGroupId { get; set; }

        /// <summary>
        /// Gets the maximum recovery points to return
        /// </summary>
        [DataMember]
        public int MaxRecoveryPoints { get; set; }

        /// <summary>
        /// Gets the recovery point filter within which the range of recovery points is to be looked.
        /// </summary>
        [DataMember]
        public long RecoveryPointFilter { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // MaxRecoveryPoints and RecoveryPointFilter are value types, so a payload that omits
            // them reads as 0 rather than null. That 0 cannot be told apart from an explicit zero.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input contract for GetProtectionPairRecoveryPointsForAzure
    /// </summary>
    [DataContract]
    public class GetProtectionPairRecoveryPointsForAzureInput
    {
        /// <summary>
        /// Gets the protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets the maximum recovery points to return
        /// </summary>
        [DataMember]
        public int MaxRecoveryPoints { get; set; }

        /// <summary>
        /// Gets the recovery point filter within which the range of recovery points is to be looked.
        /// </summary>
        [DataMember]
        public long RecoveryPointFilter { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This has the same shape as the group variant but is keyed by protection pair, and
            // the same zero defaults apply to its two numeric members.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Input contract for GetRecoveryPointDetailsForAzure
    /// </summary>
    [DataContract]
    public class GetRecoveryPointDetailsForAzureInput
    {
        /// <summary>
        /// Gets the protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets the recovery point id.
        /// </summary>
        [DataMember]
        public string RecoveryPointId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This is the pair-level counterpart of the group recovery point details input, and
            // both ids may be null.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Data contract for Azure-to-Azure Hydration- Though both ASR and RCM uses two separate contracts, since both the
    /// contracts are exactly similar, we have the same contract - inheriting from HydrationToAzureInput.
    /// </summary>
    [DataContract]
    public class AzureToAzureHydrationInput : HydrationToAzureInput
    {
        /// <inheritdoc/>
        public override string ToString()
        {
            // This type adds no members. The payload carries the derived type, which only
            // deserializes because of the KnownType entry on HydrationToAzureInput.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Data contract for Hydration To Azure
    /// </summary>
    [DataContract]
    [KnownType(typeof(AzureToAzureHydrationInput))]
    [KnownType(typeof(OnPremToAzureHydrationInput))]
    public class HydrationToAzureInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HydrationToAzureInput"/> class.
        /// </summary>
        public HydrationToAzureInput()
        {
            // DataContractSerializer does not run constructors when deserializing, so this empty
            // dictionary exists only for objects built in code. A payload without
            // FailoverResourceTags yields null. Both key levels use the default case-sensitive
            // comparer, so "Microsoft.Compute/virtualMachines" and
            // "microsoft.compute/virtualmachines" are separate entries.
            FailoverResourceTags = new Dictionary<string, Dictionary<string, string>>();
        }

        /// <summary>
        /// Gets the subnet Id
        /// </summary>
        [DataMember]
        public string SubnetId { get; set; }

        /// <summary>
        /// Gets a value indicating whether RDP has to be enabled in the failed over VMs
        /// </summary>
        [DataMember]
        public bool IsEnableRdp { get; set; }

        /// <summary>
        /// Gets the value indicating to skip generation1 for Gen2 failover VMs( optional )
        /// </summary>
        [DataMember(Order = 2)]
        public bool? SkipGenConversion { get; set; }

        /// <summary>
        /// Gets the externally owned resource tags to be applied to the VM and associated child resources
        /// mapping: Key: Resource Type (Microsoft.Compute/virtualMachines)
        ///         Value: Key : Tag Name, Value : Tag Value
        /// </summary>
        [DataMember(Order = 3)]
        public Dictionary<string, Dictionary<string, string>> FailoverResourceTags { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Members without Order are written first, then SkipGenConversion (Order 2), then
            // FailoverResourceTags (Order 3). Renumbering changes the element order that peers
            // read. Each new subclass needs its own KnownType attribute on this class. A null
            // SkipGenConversion means not sent, which differs from false.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Data contract for On Prem to Azure Hydration
    /// </summary>
    [DataContract]
    public class OnPremToAzureHydrationInput : HydrationToAzureInput
    {
        /// <summary>
        /// Gets the failed over machine Id
        /// </summary>
        [DataMember]
        public string FailedoverMachineId { get; set; }

        /// <summary>
        /// Gets the target resource group Id
        /// </summary>
        [DataMember]
        public string TargetResourceGroupId { get; set; }

        /// <summary>
        /// Gets the target Azure VM size
        /// </summary>
        [DataMember]
        public string TargetVmSize { get; set; }

        /// <summary>
        /// Gets a value indicating whether to skip copy of blob for managed disk failover in the failover job.
        ///     NOTE: This is an optimization to reduce time taken to run a test failover.
        ///     If the failover is triggered in this mode, an additional failover will be run in the background and blobs of failed over VM managed disks will be copied.
        /// </summary>
        [DataMember]
        public bool SkipCopyBlobForMDFailover { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // These members are written after the base class members. SkipCopyBlobForMDFailover
            // reads as false when omitted, so the optimization applies only when a sender sets it.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
