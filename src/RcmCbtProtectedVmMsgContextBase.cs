namespace RcmContract
{
    /// <summary>
    /// The rcm cbt protected VM message context.
    /// </summary>
    public abstract class RcmCbtProtectedVmMsgContextBase
    {
        /// <summary>
        /// Because the class is abstract, only derived constructors can run this. Values are stored
        /// without any checks.
        /// </summary>
        public RcmCbtProtectedVmMsgContextBase(
            string containerId,
            string resourceId,
            string resourceLocation,
            string subscriptionId,
            string protectedVmId)
        {
            this.ContainerId = containerId;
            this.ResourceId = resourceId;
            this.ResourceLocation = resourceLocation;
            this.SubscriptionId = subscriptionId;
            this.ProtectedVmId = protectedVmId;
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
        /// Gets or sets the protected VM ID.
        /// </summary>
        public string ProtectedVmId { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Derived classes override this again with the same call on their own instance.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
