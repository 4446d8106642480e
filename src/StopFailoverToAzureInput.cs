using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Contract to capture stop failover to azure operation
    /// </summary>
    [DataContract]
    public class StopFailoverToAzureInput
    {
        /// <summary>
        /// Gets or sets protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // No member is marked required, so an id left out of the payload deserializes as null.
            // Callers must check before use.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets failover workflow id
        /// </summary>
        [DataMember]
        public string FailoverWorkflowId
        {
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
