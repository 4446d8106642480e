namespace RcmContract
{
    /// <summary>
    /// The Rcm Azure To Azure protection pair msg context.
    /// </summary>
    public class RcmAzureToAzureProtectionPairMsgContext : RcmProtectionPairMsgContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmAzureToAzureProtectionPairMsgContext" /> class.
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
        /// The source machine ID.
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
        public RcmAzureToAzureProtectionPairMsgContext(
            string containerId,
            string resourceId,
            string resourceLocation,
            string subscriptionId,
            string sourceMachineId,
            string targetServerId,
            string protectionPairId,
            string protectionGroupId)
            : base(containerId, resourceId, resourceLocation, subscriptionId, sourceMachineId, targetServerId, protectionPairId, protectionGroupId)
        {
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Adds no members of its own; all eight values live in
            // RcmProtectionPairMsgContextBase. The source machine, target server, pair and group
            // IDs have private setters, so they cannot change after construction. Passes this
            // instance to the same formatter call the base makes.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
