namespace RcmContract
{
    /// <summary>
    /// MARS specific message context.
    /// </summary>
    public class MarsMsgCtxt : ApplianceComponentMsgCtxtBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MarsMsgCtxt"/> class.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="objectId">Object id.</param>
        /// <param name="applianceId">Appliance id.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="containerId">Container id.</param>
        /// <param name="resourceId">Resource id.</param>
        /// <param name="resourceLocation">Resource location.</param>
        /// <param name="protectionScenario">Protection scenario.</param>
        public MarsMsgCtxt(
                        string tenantId,
                        string objectId,
                        string applianceId,
                        string subscriptionId,
                        string containerId,
                        string resourceId,
                        string resourceLocation,
                        string protectionScenario)
            : base(
                   tenantId,
                   objectId,
                   applianceId,
                   "Mars",
                   subscriptionId,
                   containerId,
                   resourceId,
                   resourceLocation,
                   protectionScenario)
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // The constructor fixes ComponentName to "Mars", so the base Validate check on it
            // passes unless a caller later sets it blank. No fields are masked here.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
