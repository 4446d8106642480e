namespace RcmContract
{
    /// <summary>
    /// Context with which monitoring messages related to push install service must be published.
    /// </summary>
    public class PushInstallMsgCtxt : ApplianceComponentMsgCtxtBase
    {
        /// <summary>
        /// The fixed literal "PushInstallService" is inserted as the fourth base argument. All
        /// other arguments pass through in the same order.
        /// </summary>
        public PushInstallMsgCtxt(string tenantId, string objectId, string applianceId, string subscriptionId, string containerId, string resourceId, string resourceLocation, string protectionScenario)
            : base(tenantId, objectId, applianceId, "PushInstallService", subscriptionId, containerId, resourceId, resourceLocation, protectionScenario)
        {
            // nothing to do.
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
