using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// The protection service protection pair msg context.
    /// </summary>
    [DataContract]
    public class ProtectionServiceProtectionPairMsgContext
    {
        /// <summary>
        /// Gets or sets the partition key.
        /// Obsolete - This is an obsolete parameter sent by Activation up to version 3.3.
        /// </summary>
        [DataMember]
        [System.Obsolete("This field is not in use.")]
        public string PartitionKey { get; set; }

        /// <summary>
        /// Gets or sets the source machine ID.
        /// Obsolete - This is an obsolete parameter sent by Activation up to version 3.3.
        /// Source machine IDs will be sent instead in the protectionPairId.
        /// </summary>
        [DataMember]
        [System.Obsolete("This field is not in use.")]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the target machine ID.
        /// Obsolete - This is an obsolete parameter sent by Activation up to version 3.3.
        /// discard in 3.3.For Recovery to VM, target information will be sent in the protectionPairId.
        /// For Recovery to managed disks, target information will be stored in the ProviderSpecificMsgContext property.
        /// </summary>
        [DataMember]
        [System.Obsolete("This field is not in use.")]
        public string TargetMachineId { get; set; }

        /// <summary>
        /// Gets or sets the provider / replication type ID.
        /// </summary>
        [DataMember(Order = 2)]
        public string ProviderType { get; set; }

        /// <summary>
        /// Gets or sets the provider / replication specific message context.
        /// For Recovery to Managed diks scenario, will contain the target managed disk info and other properties in JSON format.
        /// The contract for this string is shared in a protection service contracts package.
        /// </summary>
        [DataMember(Order = 2)]
        public string ProviderSpecificMsgContext { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // All five members are DataMember, including the three marked Obsolete, so removing
            // those changes the wire contract. DataContractSerializer writes unordered members
            // first, then the Order = 2 members, alphabetically within each group.
            // ProviderSpecificMsgContext is an opaque string here and is not parsed by this class.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
