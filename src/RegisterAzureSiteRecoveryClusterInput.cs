using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Register Azure Site Recovery cluster input.
    /// </summary>
    [DataContract]
    public class RegisterAzureSiteRecoveryClusterInput
    {
        /// <summary>
        /// Gets the Cluster Management Id.
        /// </summary>
        [DataMember]
        public string ClusterManagementId { get; set; }

        /// <summary>
        /// Gets the Cluster Name.
        /// </summary>
        [DataMember]
        public string ClusterManagementName { get; set; }

        /// <summary>
        /// Gets the cluster ARM Id.
        /// </summary>
        [DataMember]
        public string ClusterArmId { get; set; }

        /// <summary>
        /// Gets the message queue settings.
        /// </summary>
        [DataMember]
        public MsgQueueSettings MsgQueueSettings { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This carries the cluster's management id, name and ARM id plus MsgQueueSettings.
            // Each may be null after deserialization, since nothing here sets defaults.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
