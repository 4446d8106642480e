namespace RcmContract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Input to set sync as required in case of AzureToOnPrem protection.
    /// </summary>
    [DataContract]
    public class AzureToOnPremSetResyncRequiredInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureToOnPremSetResyncRequiredInput"/> class.
        /// </summary>
        public AzureToOnPremSetResyncRequiredInput()
        {
            // Starts empty so callers can add entries without a null check. DataContractSerializer
            // does not run constructors, so an instance it builds from a payload that lacks this
            // member can still hold null here.
            this.MessageParams = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets serialized replication context.
        /// </summary>
        [DataMember]
        public string ReplicationContext { get; set; }

        /// <summary>
        /// Gets or sets replication pair id.
        /// </summary>
        [DataMember]
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets replication session id.
        /// </summary>
        [DataMember]
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets resync is required.
        /// </summary>
        [DataMember]
        public bool IsUserActionRequired { get; set; }

        /// <summary>
        /// Gets or sets error code.
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets detection time.
        /// </summary>
        [DataMember]
        public DateTime? DetectionTimeUtc { get; set; }

        /// <summary>
        /// Gets error parameters.
        /// It type of issue is that which can not be resolved automatically, then this
        /// field has formatted error description for end user.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> MessageParams { get; set; }

        /// <summary>
        /// Serialize SourceAreplicationPairMsgContet.
        /// </summary>
        /// <param name="obj">Instance of the protection pair context.</param>
        /// <returns> serialized string.</returns>
        public string SerializeReplicationContext(SourceAgentReplicationPairMsgContext obj)
        {
            // Only returns the JSON text and does not assign ReplicationContext. Callers store the
            // result there themselves before the input is sent.
            return RcmDataContractUtils.JsonSerialize<SourceAgentReplicationPairMsgContext>(obj);
        }

        /// <summary>
        /// Deserialize SourceAreplicationPairMsgContet.
        /// </summary>
        /// <returns>serialized string.</returns>
        public SourceAgentReplicationPairMsgContext DeSerializeReplicationContext()
        {
            // Reads ReplicationContext as written by SerializeReplicationContext, so both sides
            // must keep using SourceAgentReplicationPairMsgContext as the context type.
            return RcmDataContractUtils.JsonDeserialize<SourceAgentReplicationPairMsgContext>(this.ReplicationContext, true);
        }

        public override string ToString()
        {
            // The text comes from RcmSafeToString rather than the default type name.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
