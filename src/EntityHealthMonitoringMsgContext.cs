namespace RcmContract
{
    /// <summary>
    /// Entity level resource health monitoring msg contract.
    /// </summary>
    public class EntityHealthMonitoringMsgContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityHealthMonitoringMsgContext" /> class.
        /// </summary>
        /// <param name="resourceLocation">
        /// The resource location.
        /// </param>
        /// <param name="resourceId">
        /// The resource ID.
        /// </param>
        /// <param name="containerId">
        /// The container name.
        /// </param>
        /// <param name="entityId">
        /// The Entity Id.
        /// </param>
        /// <param name="entityType">
        /// The Entity type.
        /// </param>
        public EntityHealthMonitoringMsgContext(
            string resourceLocation,
            string resourceId,
            string containerId,
            string entityId,
            string entityType)
        {
            // Values are stored exactly as given, with no null or empty checks, and every property
            // stays settable later. The parameter order starts with resourceLocation, not
            // containerId as in the other contexts. All five parameters are strings, so swapped
            // arguments still compile.
            this.ResourceLocation = resourceLocation;
            this.ResourceId = resourceId;
            this.ContainerId = containerId;
            this.EntityId = entityId;
            this.EntityType = entityType;
        }

        /// <summary>
        /// Gets or sets the resource location.
        /// </summary>
        public string ResourceLocation { get; set; }

        /// <summary>
        /// Gets or sets the resource ID.
        /// </summary>
        public string ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the container name.
        /// </summary>
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the entity ID.
        /// </summary>
        public string EntityId { get; set; }

        /// <summary>
        /// Gets or sets the entity type.
        /// </summary>
        public string EntityType { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Every message context here formats itself through the same RcmSafeToString helper.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
