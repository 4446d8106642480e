/*
 * Context for a HyperV to AzStackHCI protected VM. It adds no members and passes its five IDs
 * unchanged to RcmCbtProtectedVmMsgContextBase, which stores them as settable properties.
 */
namespace RcmContract
{
    /// <summary>
    /// The rcm cbt hyperv to azstackhci protection pair context.
    /// </summary>
    public class RcmCbtHyperVToAzStackHCIProtectedVmMsgContext : RcmCbtProtectedVmMsgContextBase
    {
        /// <inheritdoc />
        public RcmCbtHyperVToAzStackHCIProtectedVmMsgContext(
            string containerId,
            string resourceId,
            string resourceLocation,
            string subscriptionId,
            string protectedVmId)
            : base(containerId, resourceId, resourceLocation, subscriptionId, protectedVmId)
        {
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Formats through RcmDataContractUtils.RcmSafeToString, as the base class and the
            // sibling contexts do.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
