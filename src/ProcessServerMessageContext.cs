/*
 * Builds the process server's message context by passing the caller's values to
 * ApplianceComponentMsgCtxtBase together with the fixed component name "ProcessServer".
 */
namespace RcmContract
{
    public class ProcessServerMessageContext : ApplianceComponentMsgCtxtBase
    {
        /// <summary>
        /// The component name is inserted as the fourth base argument, between applianceId and
        /// subscriptionId, so argument order must match the base constructor.
        /// </summary>
        public ProcessServerMessageContext(string tenantId, string objectId, string applianceId, string subscriptionId, string containerId, string resourceId, string resourceLocation, string protectionScenario)
            : base(tenantId, objectId, applianceId, "ProcessServer", subscriptionId, containerId, resourceId, resourceLocation, protectionScenario)
        {
            // Nothing to do.
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
