namespace RcmContract
{
    /// <summary>
    /// On-premises to Azure pair context. It declares no state; all fields come from
    /// RcmProtectionPairMsgContextBase, where the four pair IDs are read-only after construction.
    /// </summary>
    public class RcmOnPremToAzureProtectionPairMsgContext : RcmProtectionPairMsgContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmOnPremToAzureProtectionPairMsgContext" /> class.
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
        /// The protection Pair Id.
        /// </param>
        /// <param name="protectionGroupId">
        /// The protection group Id.
        /// </param>
        public RcmOnPremToAzureProtectionPairMsgContext(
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
            // Uses the shared formatter, the same call as the base class.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
