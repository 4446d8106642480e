using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Unregister Azure Site Recovery Cluster
    /// </summary>
    [DataContract]
    public class UnregisterAzureSiteRecoveryClusterInput
    {
        /// <summary>
        /// Gets or sets the cluster management id.
        /// </summary>
        [DataMember]
        public string ClusterManagementId
        {
            // The only member. It is null when absent, as it is not marked required.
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
