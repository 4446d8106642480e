namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture inputs for PurgeProtection operation.
    /// </summary>
    [DataContract]
    public class AzureToOnPremPurgeProtectionInput
    {
        /// <summary>
        /// Gets or sets protection pair Id
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Null when absent from the payload; nothing here requires it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether operation is triggered as part of reverse replicaiton or not.
        /// </summary>
        [DataMember(Order = 2)]
        public bool IsOperationTriggeredForReprotect
        {
            // Order = 2 places this after the unordered members. Payloads that omit it still
            // deserialize, leaving the flag false.
            get;
            set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
