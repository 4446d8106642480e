namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Identifies an instance of an action that RCM asks the agent to track.
    /// </summary>
    [DataContract]
    public class RcmActionSignature
    {
        /// <summary>
        /// Gets or sets the action name.
        /// </summary>
        [DataMember]
        public string ActionName { get; set; }

        /// <summary>
        /// Gets or sets the action context.
        /// </summary>
        [DataMember]
        public string ActionContext { get; set; }

        /// <summary>
        /// Gets or sets the action id.
        /// </summary>
        [DataMember]
        public string ActionId { get; set; }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the serialized form of the
        /// <see cref="RcmActionSignature"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents the serialized form of the
        /// <see cref="string"/> instance.
        /// </returns>
        public override string ToString()
        {
            // All three members carry [DataMember] and none is masked, so ActionContext appears
            // exactly as set. A failure yields a message naming the type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
