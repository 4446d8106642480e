namespace RcmContract
{
    /// <summary>
    /// The rcm protection pair msg context.
    /// </summary>
    public abstract class RcmProtectionPairMsgContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmProtectionPairMsgContextBase" /> class.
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
        /// <param name="sourceMachineId">
        /// The source machine Id.
        /// </param>
        /// <param name="targetServerId">
        /// The target Server Id.
        /// </param>
        /// <param name="protectionPairId">
        /// The protection Pair ID.
        /// </param>
        /// <param name="protectionGroupId">
        /// The protection group ID.
        /// </param>
        public RcmProtectionPairMsgContextBase(
            string containerId,
            string resourceId,
            string resourceLocation,
            string subscriptionId,
            string sourceMachineId,
            string targetServerId,
            string protectionPairId,
            string protectionGroupId)
        {
            // Stores the values as given, with no null or empty checks. The first four stay
            // publicly settable. Source machine, target server, pair and group IDs have private
            // setters, so this constructor is the only place they are assigned in the shown code.
            // Every derived constructor forwards its arguments here in this same order.
            this.ContainerId = containerId;
            this.ResourceId = resourceId;
            this.ResourceLocation = resourceLocation;
            this.SubscriptionId = subscriptionId;
            this.SourceMachineId = sourceMachineId;
            this.TargetServerId = targetServerId;
            this.ProtectionPairId = protectionPairId;
            this.ProtectionGroupId = protectionGroupId;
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
        /// Gets the source machine Id.
        /// </summary>
        public string SourceMachineId { get; private set; }

        /// <summary>
        /// Gets the target server id.
        /// </summary>
        public string TargetServerId { get; private set; }

        /// <summary>
        /// Gets the protection pair Id.
        /// </summary>
        public string ProtectionPairId { get; private set; }

        /// <summary>
        /// Gets the protection group Id.
        /// </summary>
        public string ProtectionGroupId { get; private set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Derived pair contexts override this with an identical call on their own instance.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
