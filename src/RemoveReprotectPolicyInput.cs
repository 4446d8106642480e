namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture inputs for remove reprotect policy
    /// </summary>
    [DataContract]
    public class RemoveReprotectPolicyInput
    {
        /// <summary>
        /// Gets or sets ReprotectPolicyId
        /// </summary>
        [DataMember]
        public string Id
        {
            // The only member. It is null when absent from the payload, as nothing marks it
            // required.
            get;
            set;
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
