using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    #region Classes

    /// <summary>
    /// Provides the Completion Message contract to notify RCM after the initial replication
    /// This message is sent by PIS/AIS to RCM by putting it on a service bus queue.
    /// </summary>
    [DataContract]
    public class RcmCbtInitialReplicationCompletionMsg
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RcmCbtInitialReplicationCompletionMsg"/> class.
        /// </summary>
        public RcmCbtInitialReplicationCompletionMsg()
        {
            // Only objects built with new get this empty list. DataContractSerializer does not run
            // constructors when it deserializes, so Errors is null on a received message that has
            // no Errors element. Readers must handle both null and empty.
            this.Errors = new List<RcmError>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Status of the result.
        /// </summary>
        [DataMember]
        public string Status
        {
            // Status is a free string. No set of allowed values is enforced here, so compare
            // against whatever values the sender actually writes.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the detailed errors in case of failure.
        /// </summary>
        [DataMember]
        public List<RcmError> Errors
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the replication session ID.
        /// </summary>
        [DataMember(Order = 2)]
        public string ReplicationSessionId
        {
            // Order = 2 places this member after all members without an Order (Errors, then
            // Status, in alphabetical order). The serializer expects elements in this order when
            // reading, and an element found out of place is treated as unknown and left null.
            // Changing the Order value or the member name shifts its position on the wire.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc/>
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Provides the Completion Message contract to notify RCM after the ResumeReplication is completed.
    /// This message is sent by from PIS/AIS to RCM by putting it on a service bus queue.
    /// </summary>
    [DataContract]
    public class RcmCbtResumeCompletionMsg
    {
        #region Properties

        /// <summary>
        /// Gets or sets the replication session ID.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId
        {
            // This is the only member, so a message without it arrives with a null session ID.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc/>
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// Provides the Completion Message contract to notify RCM after the resync is completed.
    /// This message is sent by from PIS/AIS to RCM by putting it on a service bus queue.
    /// </summary>
    [DataContract]
    public class RcmCbtResyncCompletionMsg
    {
        #region Properties

        /// <summary>
        /// Gets or sets the replication session ID.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId
        {
            get;
            set;
        }

        #endregion Properties

        #region Methods
        /// <inheritdoc/>
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }


    /// <summary>
    /// The failover hydration details
    /// </summary>
    [DataContract]
    public class CbtFailoverHydrationDetails
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether hydration was performed.
        /// </summary>
        [DataMember]
        public bool IsHydrationPerformed
        {
            // If the element is absent, this is false, so a message that omits it reads as
            // hydration not performed.
            get; set;
        }

        /// <summary>
        /// Gets or sets the hydration error.
        /// </summary>
        [DataMember]
        public CbtFailoverHydrationError HydrationError
        {
            // This contract does not tie HydrationError to IsHydrationPerformed. Any combination,
            // including a null error, can arrive.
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
    /// The failover hydration error.
    /// </summary>
    [DataContract]
    public class CbtFailoverHydrationError
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CbtFailoverHydrationError"/> class.
        /// </summary>
        public CbtFailoverHydrationError()
        {
            // This dictionary exists only for objects created with new. A deserialized instance
            // without the element has a null CustomProperties. The default comparer is ordinal and
            // case-sensitive: Add throws on a duplicate key, while the indexer overwrites it.
            this.CustomProperties = new Dictionary<string, string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the error code for failover hydration failover.
        /// </summary>
        [DataMember]
        public string ErrorCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the failover hydration error is retriable.
        /// </summary>
        [DataMember]
        public bool IsRetriable
        {
            // If the element is absent, this is false, so an error sent without it is read as not
            // retriable.
            get; set;
        }

        /// <summary>
        /// Gets or sets the additional data dictionary for the hydration error.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> CustomProperties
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
    /// The CBT start failover output.
    /// </summary>
    [DataContract]
    public class CbtStartFailoverOutput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CbtStartFailoverOutput"/> class.
        /// </summary>
        public CbtStartFailoverOutput()
        {
            // The list is declared as the base type CbtFailoverDiskOutput. It can carry subtypes
            // such as CbtManagedDiskFailoverOutput or CbtBlobStorageFailoverDiskOutput only if the
            // serializer knows them as known types. As with the other constructors,
            // deserialization skips this line, so the list can be null.
            this.FailoverDiskDetails = new List<CbtFailoverDiskOutput>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the recovery point.
        /// </summary>
        [DataMember]
        public RecoveryPointDetailsForAzure RecoveryPoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the failover disk details.
        /// </summary>
        [DataMember]
        public List<CbtFailoverDiskOutput> FailoverDiskDetails
        {
            // Unordered members are written alphabetically: FailoverDiskDetails comes before
            // RecoveryPoint, and HydrationDetails (Order = 2) comes last.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hydration details.
        /// </summary>
        [DataMember(Order = 2)]
        public CbtFailoverHydrationDetails HydrationDetails
        {
            // Senders that do not write this element leave it null, so check for null before
            // reading IsHydrationPerformed or HydrationError.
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
    /// The CBT start test failover output.
    /// </summary>
    [DataContract]
    public class CbtStartTestFailoverOutput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CbtStartTestFailoverOutput"/> class.
        /// </summary>
        public CbtStartTestFailoverOutput()
        {
            // This mirrors CbtStartFailoverOutput member for member. Both contracts share
            // CbtFailoverDiskOutput and CbtFailoverHydrationDetails, so a change to either shared
            // type affects both outputs.
            this.FailoverDiskDetails = new List<CbtFailoverDiskOutput>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the recovery point.
        /// </summary>
        [DataMember]
        public RecoveryPointDetailsForAzure RecoveryPoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the failover disk details.
        /// </summary>
        [DataMember]
        public List<CbtFailoverDiskOutput> FailoverDiskDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hydration details.
        /// </summary>
        [DataMember(Order = 2)]
        public CbtFailoverHydrationDetails HydrationDetails
        {
            // Order = 2 puts this after RecoveryPoint and FailoverDiskDetails. If it is absent, it
            // stays null.
            get;
            set;
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);

        #endregion Methods
    }

    /// <summary>
    /// The CBT blob storage failover disk output.
    /// </summary>
    [DataContract]
    public class CbtBlobStorageFailoverDiskOutput : CbtFailoverDiskOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the blob uri.
        /// </summary>
        [DataMember]
        public string BlobUri
        {
            // In a derived data contract, the members of CbtFailoverDiskOutput are written before
            // BlobUri. This element therefore follows the base members on the wire.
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
    /// The CBT managed disk failover disk output.
    /// </summary>
    [DataContract]
    public class CbtManagedDiskFailoverOutput : CbtFailoverDiskOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the managed disk Id.
        /// </summary>
        [DataMember]
        public string ManagedDiskId
        {
            // As with BlobUri, this member is written after the members inherited from
            // CbtFailoverDiskOutput.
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
    /// The Protection Group details;
    /// </summary>
    [DataContract]
    public class ProtectionGroupDetails
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Protection Group Id.
        /// </summary>
        [DataMember]
        public string ProtectionGroupId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the protection service group Id.
        /// </summary>
        [DataMember]
        public string ProtectionServiceGroupId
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
    /// The extended debug details for a workflow ID
    /// </summary>
    [DataContract]
    public class RcmWorkflowExtendedDebuggingDetails
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RcmWorkflowExtendedDebuggingDetails"/> class.
        /// </summary>
        public RcmWorkflowExtendedDebuggingDetails()
        {
            // A received instance without a Jobs element has a null Jobs list, because the
            // constructor does not run on deserialization.
            this.Jobs = new List<RcmJob>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the workflow Id.
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the workflow name.
        /// </summary>
        [DataMember]
        public string WorkflowName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the current task name.
        /// </summary>
        [DataMember]
        public string CurrentTask
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the current task's state.
        /// </summary>
        [DataMember]
        public string TaskState
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the workflow data.
        /// </summary>
        [DataMember]
        public string Data
        {
            // Data is opaque text. Nothing here parses or limits it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the failure details.
        /// </summary>
        [DataMember]
        public string FailureDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the execution stack.
        /// </summary>
        [DataMember]
        public string ExecutionStack
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date time stamp.
        /// </summary>
        [DataMember]
        public DateTime Timestamp
        {
            // DateTime is a value type. If the element is absent, Timestamp is DateTime.MinValue
            // rather than null, so a missing stamp looks like a real but very early date.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the jobs associated with the failover.
        /// </summary>
        [DataMember]
        public List<RcmJob> Jobs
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
    /// The details regarding the registered identity.
    /// </summary>
    [DataContract]
    public class RegisteredIdentityDetails
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisteredIdentityDetails"/> class.
        /// </summary>
        public RegisteredIdentityDetails()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the tenant id.
        /// </summary>
        [DataMember]
        public string TenantId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the object id.
        /// </summary>
        [DataMember]
        public string ObjectId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the audience.
        /// </summary>
        [DataMember]
        public string Audience
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the resource location.
        /// </summary>
        [DataMember]
        public string ResourceLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the resource arm id.
        /// </summary>
        [DataMember]
        public string ResourceId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the container id.
        /// </summary>
        [DataMember]
        public string ContainerId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the container unique name.
        /// </summary>
        [DataMember]
        public string ContainerUniqueName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the protection service URI.
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the subscription id.
        /// </summary>
        [DataMember(Order = 2)]
        public string SubscriptionId
        {
            // Order = 2 puts SubscriptionId after the eight unordered members, which are written
            // alphabetically. A sender that omits it leaves it null.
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
    /// Add machine input for CS stack. This is currently separated from ProcessServer controller logic,
    /// since stack will not connect to actual RCM. This will require another configuration in AIS service.
    /// </summary>
    [DataContract]
    public class AddCsStackMachineInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the machine ID
        /// </summary>
        [DataMember]
        public string MachineId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the bios ID
        /// </summary>
        [DataMember]
        public string BiosId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FQDN
        /// </summary>
        [DataMember]
        public string Fqdn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the passphrase for initiating the target VM onboarding
        /// </summary>
        [DataMember]
        public string Passphrase
        {
            // ToString passes a callback that sets Passphrase to the fixed text "<Removed>" and
            // returns the object. Any secret-bearing member added to this class needs the same
            // treatment in that callback.
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this, objectCopy => { objectCopy.Passphrase = "<Removed>"; return objectCopy; });

        #endregion Methods
    }

    /// <summary>
    /// Add managed identity input
    /// </summary>
    [DataContract]
    public class AddManagedIdentityInput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddManagedIdentityInput"/> class.
        /// </summary>
        public AddManagedIdentityInput()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the managed identity input.
        /// </summary>
        [DataMember]
        public ManagedIdentity ManagedIdentity
        {
            // ManagedIdentity starts null. Nothing here requires it to be set.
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
    /// Add private endpoint input
    /// </summary>
    [DataContract]
    public class AddPrivateEndpointInput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddPrivateEndpointInput"/> class.
        /// </summary>
        public AddPrivateEndpointInput()
        {
            // Both dictionaries are empty only for objects created with new. A deserialized
            // instance missing either element has that dictionary null. The order of these two
            // lines has no effect.
            this.PrivateLinkDetails = new Dictionary<string, PrivateLinkDetails>();
            this.Properties = new Dictionary<string, string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the private endpoint id.
        /// </summary>
        [DataMember]
        public string PrivateEndpointId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the private endpoint state.
        /// </summary>
        [DataMember]
        public string PrivateEndpointState
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the private endpoint ARM id.
        /// </summary>
        [DataMember]
        public string PrivateEndpointArmId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the properties.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Properties
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the private link details.
        /// </summary>
        [DataMember]
        public Dictionary<string, PrivateLinkDetails> PrivateLinkDetails
        {
            // Keys are arbitrary strings, and nothing here checks that a key matches the Id or
            // GroupId of its value.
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
    /// Create Protection Group input contract
    /// </summary>
    [DataContract]
    public class CreateProtectionGroupInput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateProtectionGroupInput"/> class.
        /// </summary>
        public CreateProtectionGroupInput()
        {
            // A deserialized instance without this element has a null ClusterManagementIds list,
            // because the constructor does not run.
            this.ClusterManagementIds = new List<string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the protection group Id.
        /// </summary>
        [DataMember]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the app consistency interval.
        /// </summary>
        [DataMember]
        public TimeSpan AppConsistencyInterval
        {
            // TimeSpan defaults to zero when the element is absent. No range is checked here, so
            // zero or negative intervals are accepted.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the crash consistency interval.
        /// </summary>
        [DataMember]
        public TimeSpan CrashConsistencyInterval
        {
            // Same as AppConsistencyInterval: zero if absent, and no check that it is positive.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether multi VM consistency enabled.
        /// </summary>
        [DataMember]
        public bool IsMultiVmConsistencyEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the retention period
        /// </summary>
        [DataMember]
        public TimeSpan RetentionPeriod
        {
            // Zero when absent. No check that the period is not shorter than the consistency
            // intervals.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the protection service uri
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the protection service location
        /// </summary>
        [DataMember]
        public string ProtectionServiceLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the policy type.
        /// </summary>
        [DataMember(Order = 2)]
        public string PolicyType
        {
            // Unordered members go first, alphabetically. Then PolicyType (Order = 2), then
            // ClusterManagementIds (Order = 3). Members that share an Order value are sorted
            // alphabetically among themselves.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the cluster management Ids.
        /// </summary>
        [DataMember(Order = 3)]
        public List<string> ClusterManagementIds
        {
            // Last on the wire, with Order = 3.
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
    /// Delete managed identity input
    /// </summary>
    [DataContract]
    public class DeleteManagedIdentityInput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteManagedIdentityInput"/> class.
        /// </summary>
        public DeleteManagedIdentityInput()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the managed identity input.
        /// </summary>
        [DataMember]
        public ManagedIdentity ManagedIdentity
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
    /// Delete private endpoint input
    /// </summary>
    [DataContract]
    public class DeletePrivateEndpointInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the private endpoint id.
        /// </summary>
        [DataMember]
        public string PrivateEndpointId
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
    /// The message queue settings for SRS service bus.
    /// </summary>
    [DataContract]
    public class MsgQueueSettings
    {
        #region Properties

        /// <summary>
        /// Gets or sets the message context
        /// </summary>
        [DataMember]
        public string MessageContext
        {
            // MsgQueueSettings groups per queue the same three values that SetFabricDetailsInput
            // holds as flat fields. Values copied between the two must stay paired per queue.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the critical queue configuration.
        /// </summary>
        [DataMember]
        public ServiceBusConfigurationInput CriticalQueueConfig
        {
            // Either queue config can be null if its element is absent. Nothing here requires both
            // to be set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the information queue configuration.
        /// </summary>
        [DataMember]
        public ServiceBusConfigurationInput InfoQueueConfig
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
    /// The Private link details.
    /// </summary>
    [DataContract]
    public class PrivateLinkDetails
    {
        #region Properties

        /// <summary>
        /// Gets or sets the link identifier
        /// </summary>
        [DataMember]
        public string LinkIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id
        /// </summary>
        [DataMember]
        public string Id
        {
            // Id and LinkIdentifier are separate strings. No relation between them is enforced
            // here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the private ip address
        /// </summary>
        [DataMember]
        public string PrivateIpAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group id
        /// </summary>
        [DataMember]
        public string GroupId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the member name
        /// </summary>
        [DataMember]
        public string MemberName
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
    /// Purge Protection input
    /// </summary>
    [DataContract]
    public class PurgeProtectionInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Replication pair ID
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether purge operation is Triggered for reprotect.
        /// </summary>
        [DataMember(Order = 2)]
        public bool IsOperationTriggeredForReprotect
        {
            // Order = 2 puts this after ProtectionPairId. If it is absent, it reads as false,
            // which means the purge was not triggered for reprotect.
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
    /// The register identity input base.
    /// </summary>
    [DataContract]
    public abstract class RegisterIdentityInputBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the resource location.
        /// </summary>
        [DataMember]
        public string ResourceLocation
        {
            // This base is abstract, so only derived contracts are sent. These members are written
            // before the derived members, alphabetically within the base.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the resource arm id.
        /// </summary>
        [DataMember]
        public string ResourceId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the container id.
        /// </summary>
        [DataMember]
        public string ContainerId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the container unique name.
        /// </summary>
        [DataMember]
        public string ContainerUniqueName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tenant id.
        /// </summary>
        [DataMember]
        public string TenantId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the object id.
        /// </summary>
        [DataMember]
        public string ObjectId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the audience.
        /// </summary>
        [DataMember]
        public string Audience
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
    /// Remove machine input for CS stack. This is currently separated from ProcessServer controller logic,
    /// since stack will not connect to actual RCM. This will require another configuration in AIS service.
    /// </summary>
    [DataContract]
    public class RemoveCsStackMachineInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the machine ID
        /// </summary>
        [DataMember]
        public string MachineId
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
    /// Remove protection group input
    /// </summary>
    [DataContract]
    public class RemoveProtectionGroupInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the protection group Id.
        /// </summary>
        [DataMember]
        public string ProtectionGroupId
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
    /// Service bus configuration input.
    /// </summary>
    [DataContract]
    public class ServiceBusConfigurationInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the key vault uri.
        /// </summary>
        [DataMember]
        public string KeyVaultUri
        {
            // This holds where the connection string is stored (a key vault URI plus a secret
            // name), not the connection string itself.
            get; set;
        }

        /// <summary>
        /// Gets or sets the connection string secret name.
        /// </summary>
        [DataMember]
        public string ConnectionStringSecretName
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the queue name.
        /// </summary>
        [DataMember]
        public string QueueName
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
    /// Set fabric details input
    /// </summary>
    [DataContract]
    public class SetFabricDetailsInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the message context
        /// </summary>
        [DataMember]
        public string MessageContext
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the informational queue key vault uri
        /// </summary>
        [DataMember]
        public string InformationalQueueKeyVaultUri
        {
            // Each queue is described by a key vault URI, a secret name and a queue name. The
            // informational and critical sets must be kept in matching triples.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the informational queue secret name
        /// </summary>
        [DataMember]
        public string InformationalQueueSecretName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the informational queue name
        /// </summary>
        [DataMember]
        public string InformationalQueueName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the critical queue key vault uri
        /// </summary>
        [DataMember]
        public string CriticalQueueKeyVaultUri
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the critical queue secret name
        /// </summary>
        [DataMember]
        public string CriticalQueueSecretName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the critical queue name
        /// </summary>
        [DataMember]
        public string CriticalQueueName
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
    /// Sync start workflow input.
    /// </summary>
    [DataContract]
    public class StartSampleWorkflowInput
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StartSampleWorkflowInput"/> class.
        /// </summary>
        public StartSampleWorkflowInput()
        {
            // A received instance without this element has a null WorkflowInput, because the
            // constructor does not run. Keys use the default ordinal, case-sensitive comparer.
            WorkflowInput = new Dictionary<string, string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the workflow name.
        /// </summary>
        [DataMember]
        public string WorkflowName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the workflow input values.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> WorkflowInput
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

    #endregion Classes
}
