namespace RcmContract
{
    /// <summary>
    /// The rcm azure to on prem protection pair msg context.
    /// </summary>
    public class RcmAzureToOnPremProtectionPairMsgContext : RcmProtectionPairMsgContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmAzureToOnPremProtectionPairMsgContext" /> class.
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
        public RcmAzureToOnPremProtectionPairMsgContext(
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
            // Declares no state; every field comes from RcmProtectionPairMsgContextBase. The four
            // pair-identity IDs are fixed at construction, while the four resource fields stay
            // settable.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
