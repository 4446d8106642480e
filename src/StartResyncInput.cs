using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input to start resync
    /// </summary>
    [DataContract]
    public class StartResyncInput
    {
        /// <summary>
        /// Gets or sets the protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Null when absent; nothing marks it required.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets resync option
        /// </summary>
        [DataMember]
        [System.Obsolete("This field is not in use.")]
        public string ResyncOption
        {
            // Marked obsolete but still a data member, so it remains on the wire. Code that
            // references it compiles with a warning.
            get; set;
        }

        /// <summary>
        /// Gets or sets workflow id
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            get; set;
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
