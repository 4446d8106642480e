/*
 * Message contexts that tag source agent messages for Azure to on-premises replication with an
 * appliance id. Each class forwards every constructor argument except applianceId to its base
 * context and keeps applianceId in its own ApplianceId property. The protection pair variant works
 * at machine level, while the replication pair variant adds source disk, target disk and
 * replication pair ids.
 */
using Newtonsoft.Json.Linq;
using System;

namespace RcmContract
{
    #region SourceAgent

    public class AzureToOnPremSourceAgentProtectionPairMsgContext : SourceAgentProtectionPairMsgContext
    {
        /// <summary>
        /// All parameters are strings passed positionally to the base, so swapping two arguments at
        /// a call site still compiles and silently mislabels the context; the order here must keep
        /// matching the base constructor.
        /// </summary>
        public AzureToOnPremSourceAgentProtectionPairMsgContext(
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
            string applianceId)
            : base(tenantId, objectId, sourceMachineId, targetServerId, protectionSvcProtectionPairId, protectionPairId, protectionGroupId, subscriptionId,
                  containerId, resourceId, resourceLocation, vaultResourceArmId, protectionScenario)
        {
            ApplianceId = applianceId;
        }

        public string ApplianceId { get; set; }

        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class AzureToOnPremSourceAgentReplicationPairMsgContext : SourceAgentReplicationPairMsgContext
    {
        /// <summary>
        /// Same pattern as the protection pair context: sourceDiskId follows sourceMachineId,
        /// targetDiskId follows targetServerId, and replicationPairId follows protectionGroupId,
        /// matching the base signature.
        /// </summary>
        public AzureToOnPremSourceAgentReplicationPairMsgContext(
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
            string applianceId)
           : base(tenantId, objectId, sourceMachineId, sourceDiskId, targetServerId, targetDiskId, protectionSvcProtectionPairId, protectionPairId, protectionGroupId, replicationPairId,
                 subscriptionId, containerId, resourceId, resourceLocation, vaultResourceArmId, protectionScenario)
        {
            ApplianceId = applianceId;
        }

        public string ApplianceId { get; set; }

        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    #endregion SourceAgent
}
