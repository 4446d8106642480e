/*
 * Extends the protection pair message context with the source appliance id. The constructor passes
 * the other thirteen values to the base constructor unchanged and in the same order. Validation is
 * inherited, so the same checks apply to this type as to the base.
 */
namespace RcmContract
{
    public class OnPremToAzureSourceAgentProtectionPairMsgContext: SourceAgentProtectionPairMsgContext
    {
        public OnPremToAzureSourceAgentProtectionPairMsgContext(
            string tenantId,
            string objectId,
            string sourceMachineId,
            string targetServerId,
            string protectionSvcProtectionPairId,
            string protectionPairId,
            string protectionGroupId,
            string subscriptionId,
            string containerId,
            string resourceId,
            string resourceLocation,
            string vaultResourceArmId,
            string protectionScenario,            
            string applianceId) : base(
                tenantId,
                objectId,
                sourceMachineId,
                targetServerId,
                protectionSvcProtectionPairId,
                protectionPairId,
                protectionGroupId,
                subscriptionId,
                containerId,
                resourceId,
                resourceLocation,
                vaultResourceArmId,
                protectionScenario)
        {
            // The appliance id is stored only here. The inherited Validate does not check it, so a
            // null or blank value still passes validation.
            ApplianceId = applianceId;
        }

        /// <summary>
        /// Represents source appliance ID
        /// </summary>
        public string ApplianceId { get; set; }

        /// <summary>
        /// Routes this derived type through the shared safe helper so its text form covers the
        /// added property along with the inherited ones.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
