namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture inputs for StartResync operation.
    /// </summary>
    [DataContract]
    public class AzureToOnPremStartResyncInput
    {
        /// <summary>
        /// Gets or sets protection pair Id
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
        /// Gets or sets workflow identifier
        /// </summary>
        [DataMember]
        public string WorkflowId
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
