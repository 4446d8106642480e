namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// This class represents the input required to register a retrieval identity with the
    /// Rights Management service.
    /// </summary>
    [DataContract]
    public class RegisterIdentityInput
    {
        /// <summary>
        /// Gets or sets the Resource location.
        /// </summary>
        [DataMember]
        public string ResourceLocation { get; set; }

        /// <summary>
        /// Gets or sets the Resource id.
        /// </summary>
        [DataMember]
        public string ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the Container Id.
        /// </summary>
        [DataMember]
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the Container unique name.
        /// </summary>
        [DataMember]
        public string ContainerUniqueName { get; set; }

        /// <summary>
        /// Gets or sets the identity's tenant id.
        /// </summary>
        [DataMember]
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the identity's object id.
        /// </summary>
        [DataMember]
        public string ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the audience to be used for service bus messages.
        /// </summary>
        [DataMember]
        public string Audience { get; set; }

        /// <summary>
        /// Gets or sets the Uri of the service to use for protection.
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the service bus configuration input for sending audit warning messages and registration status updation.
        /// </summary>
        [DataMember(Order = 2)]
        public ServiceBusConfigurationInput CriticalQueueConfig { get; set; }

        /// <summary>
        /// Gets or sets the service bus configuration input for sending audit information messages.
        /// </summary>
        [DataMember(Order = 2)]
        public ServiceBusConfigurationInput InformationalQueueConfig { get; set; }

        /// <summary>
        /// Gets or sets a unique context for the registration request (can be used to track all the service bus messages).
        /// </summary>
        [DataMember(Order = 2)]
        public string MessageContext { get; set; }

        /// <summary>
        /// Gets or sets registration input for Mars
        /// </summary>
        [DataMember(Order = 3)]
        public RegisterMarsIdentityInput RegisterMarsIdentityInput { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Text formatting is left to the shared helper rather than built from the fields here,
            // so this type's string form follows whatever rules that helper applies to every
            // contract type that calls it.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// This class represents the input required to un-register a retrieval identity with the
    /// Rights Management service.
    /// </summary>
    [DataContract]
    public class UnregisterIdentityInput
    {
        /// <summary>
        /// Gets or sets the identity's tenant id.
        /// </summary>
        [DataMember]
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the identity's object id.
        /// </summary>
        [DataMember]
        public string ObjectId { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Uses the same shared helper as the registration input, so both request types produce
            // text in the same way.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
