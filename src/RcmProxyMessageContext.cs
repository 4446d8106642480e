/*
 * Builds the RCM proxy's message context, forwarding the caller's values to
 * ApplianceComponentMsgCtxtBase with the fixed component name "RcmProxy".
 */
namespace RcmContract
{
    public class RcmProxyMessageContext : ApplianceComponentMsgCtxtBase
    {
        /// <summary>
        /// "RcmProxy" goes in as the fourth base argument, after applianceId and before
        /// subscriptionId.
        /// </summary>
        public RcmProxyMessageContext(string tenantId, string objectId, string applianceId, string subscriptionId, string containerId, string resourceId, string resourceLocation, string protectionScenario)
            : base(tenantId, objectId, applianceId, "RcmProxy", subscriptionId, containerId, resourceId, resourceLocation, protectionScenario)
        {
            // Nothing to do.
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
