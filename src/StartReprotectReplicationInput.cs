namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture input during resume replication of a pair.
    /// </summary>
    [DataContract]
    public class StartReprotectReplicationInput
    {
        /// <summary>
        /// Gets or sets ReprotectId.
        /// </summary>
        [DataMember]
        public string ReprotectId
        {
            // No member is marked required, so an id left out of the payload deserializes as null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets WorkflowId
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
