using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents the input to the task which performs unregister identity action on Azure to Azure direction.
    /// </summary>
    [DataContract]
    public class AzureToAzureUnregisterIdentityInput : UnregisterIdentityInputBase
    {
        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Adds no members to UnregisterIdentityInputBase. The concrete type alone marks the
            // Azure-to-Azure direction.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Represents the input to the task which performs unregister identity action on Azure to OnPrem direction.
    /// </summary>
    [DataContract]
    public class AzureToOnPremUnregisterIdentityInput : UnregisterIdentityInputBase
    {
        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Same shape as the other two; only the type marks the Azure-to-OnPrem direction.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Represents the input to the task which performs unregister identity action on OnPrem to Azure direction.
    /// </summary>
    [DataContract]
    public class OnPremToAzureUnregisterIdentityInput : UnregisterIdentityInputBase
    {
        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Each subclass overrides ToString only to pass itself to the shared helper, like
            // every other contract.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
