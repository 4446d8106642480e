using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input for FetchSourceClusterDetails operation.
    /// </summary>
    [DataContract]
    public class FetchSourceClusterDetailsInput
    {
        /// <summary>
        /// Gets the Cluster Management Id.
        /// </summary>
        [DataMember]
        public string ClusterManagementId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // ClusterManagementId is the only member and reads as null when the payload leaves it
            // out.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
