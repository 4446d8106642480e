using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Contract denoting the purge operation for azure to azure protection.
    /// </summary>
    [DataContract]
    public class AzureToAzurePurgeProtectionInput
    {
        /// <summary>
        /// Gets the protection pair id information.
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Only the pair id is sent, and it reads as null when the payload omits it.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Contract denoting the purge operation for on prem to azure protection.
    /// </summary>
    [DataContract]
    public class OnPremToAzurePurgeProtectionInput
    {
        /// <summary>
        /// Gets the protection pair id information.
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets a value indicating whether this purge operation is a part of reprotect flow.
        /// </summary>
        [DataMember]
        public bool IsOperationTriggeredForReprotect { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // IsOperationTriggeredForReprotect reads as false when omitted, so a sender must set
            // it explicitly for the reprotect flow.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
