/*
 * Extends the replication pair message context with the source appliance id. The constructor
 * passes the other sixteen values to the base constructor unchanged and in the same order. Both
 * validators are inherited, so the same checks apply as for the base type.
 */
namespace RcmContract
{
    public class OnPremToAzureSourceAgentReplicationPairMsgContext : SourceAgentReplicationPairMsgContext
    {
        public OnPremToAzureSourceAgentReplicationPairMsgContext(
            string tenantId,
            string objectId,
            string sourceMachineId,
            string sourceDiskId,
            string targetServerId,
            string targetDiskId,
            string protectionSvcProtectionPairId,
            string protectionPairId,
            string protectionGroupId,
            string replicationPairId,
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
            sourceDiskId,
            targetServerId,
            targetDiskId,
            protectionSvcProtectionPairId,
            protectionPairId,
            protectionGroupId,
            replicationPairId,
            subscriptionId,
            containerId,
            resourceId,
            resourceLocation,
            vaultResourceArmId,
            protectionScenario)
        {
            // Neither the inherited Validate nor ValidateForA2A checks the appliance id, so a null
            // or blank value passes both.
            ApplianceId = applianceId;
        }

        /// <summary>
        /// Represents source appliance ID
        /// </summary>
        public string ApplianceId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
