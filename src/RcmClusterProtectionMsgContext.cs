namespace RcmContract
{
    /// <summary>
    /// The Rcm Cluster protection pair msg context.
    /// </summary>
    public class RcmClusterProtectionMsgContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmClusterProtectionMsgContext" /> class.
        /// </summary>
        /// <param name="containerId">
        /// The container ID.
        /// </param>
        /// <param name="resourceId">
        /// The resource ID.
        /// </param>
        /// <param name="resourceLocation">
        /// The resource location.
        /// </param>
        /// <param name="subscriptionId">
        /// The subscription ID.
        /// </param>
        /// <param name="clusterId">
        /// The Cluster ID.
        /// </param>
        public RcmClusterProtectionMsgContext(
            string containerId,
            string resourceId,
            string resourceLocation,
            string subscriptionId,
            string clusterId)
        {
            // Stores the five strings as given, with no validation. The argument order matches the
            // other contexts: container, resource, location, subscription, then the cluster ID.
            // All properties stay publicly settable afterwards.
            this.ContainerId = containerId;
            this.ResourceId = resourceId;
            this.ResourceLocation = resourceLocation;
            this.SubscriptionId = subscriptionId;
            this.ClusterId = clusterId;
        }

        /// <summary>
        /// Gets or sets the container ID.
        /// </summary>
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the resource ID.
        /// </summary>
        public string ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the resource location.
        /// </summary>
        public string ResourceLocation { get; set; }

        /// <summary>
        /// Gets or sets the subscription ID.
        /// </summary>
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets the cluster ID.
        /// </summary>
        public string ClusterId { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Formatting goes through the shared helper like every other message context.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
