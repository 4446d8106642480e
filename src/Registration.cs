using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Aggregate for Azure To Azure protection register identity input.
    /// </summary>
    [DataContract]
    public class AzureToAzureRegisterIdentityInput : RegisterIdentityInputBase
    {
        /// <summary>
        /// Gets the protection service uri.
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This adds only ProtectionServiceUri to the members of RegisterIdentityInputBase, and
            // it reads as null when omitted.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Aggregate for Azure To On-Prem protection register identity input.
    /// </summary>
    [DataContract]
    public class AzureToOnPremRegisterIdentityInput : RegisterIdentityInputBase
    {
        /// <inheritdoc/>
        public override string ToString()
        {
            // This type adds no members. The concrete type alone marks the Azure to on-premise
            // direction, so the payload must be read back into this class.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Aggregate for On-Prem To Azure protection register identity input.
    /// </summary>
    [DataContract]
    public class OnPremToAzureRegisterIdentityInput : RegisterIdentityInputBase
    {
        /// <summary>
        /// Gets the protection service uri.
        /// </summary>
        [DataMember]
        public string ProtectionServiceUri { get; set; }

        /// <summary>
        /// Gets the register MARS agent input
        /// </summary>
        [DataMember]
        public RegisterMarsIdentityInput RegisterMarsIdentityInput { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // RegisterMarsIdentityInput is a nested contract that stays null when the payload
            // omits it.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
