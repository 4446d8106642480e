namespace RcmContract
{
    /// <summary>
    /// Appliance-level message context holding eight string identifiers, all fixed by constructor
    /// position and later settable.
    /// </summary>
    public class RcmApplianceMsgContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmApplianceMsgContext" /> class.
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
        /// <param name="tenantId">
        /// The tenant ID.
        /// </param>
        /// <param name="objectId">
        /// The Object ID.
        /// </param>
        /// <param name="subscriptionId">
        /// The subscription ID.
        /// </param>
        /// <param name="applianceId">
        /// The appliance ID.
        /// </param>
        /// <param name="protectionScenario">
        /// The protection scenario
        /// </param>
        public RcmApplianceMsgContext(
            string containerId,
            string resourceId,
            string resourceLocation,
            string tenantId,
            string objectId,
            string subscriptionId,
            string applianceId,
            string protectionScenario)
        {
            // All eight parameters are strings and are assigned positionally without checks.
            // Passing tenantId and objectId in swapped order compiles and goes unnoticed. Note the
            // order starts with containerId, then resourceId, then resourceLocation.
            this.ContainerId = containerId;
            this.ResourceId = resourceId;
            this.ResourceLocation = resourceLocation;
            this.TenantId = tenantId;
            this.ObjectId = objectId;
            this.SubscriptionId = subscriptionId;
            this.ApplianceId = applianceId;
            this.ProtectionScenario = protectionScenario;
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
        /// Gets or sets the tenant ID.
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the Object ID.
        /// </summary>
        public string ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the subscription ID.
        /// </summary>
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets the Appliance Id.
        /// </summary>
        public string ApplianceId { get; set; }

        /// <summary>
        /// Gets or sets the protection scenario.
        /// </summary>
        public string ProtectionScenario { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Uses the same shared formatter as the other contexts.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
