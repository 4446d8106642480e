namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture output of enable protection to azure operation
    /// </summary>
    [DataContract]
    public class EnableProtectionToAzureOutput
    {
        /// <summary>
        /// Constructor of EnableProtectionToAzureOutput.
        /// </summary>
        public EnableProtectionToAzureOutput()
        {
        }

        /// <summary>
        /// Gets or sets rcm protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Holds the RCM pair id, kept apart from the protection service id below. The empty
            // constructor sets neither, so both start null and either may stay null.
            get; set;
        }

        /// <summary>
        /// Gets or sets protection service protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionSvcProtectionPairId
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Delegated to the shared helper.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
