/*
 * Converts generic protection-pair and replication-pair message contexts into their
 * on-prem-to-Azure and Azure-to-on-prem forms. Each method reads the source context's fields and
 * passes them to the target type's constructor, with the given applianceId appended last. The
 * result holds the same identifiers plus the appliance. No field is checked or changed on the way.
 */
namespace RcmContract
{
    /// <summary>
    /// Extension methods over source agent Msg contexts both base class and inherited types.
    /// </summary>
    public static class SourceAgentMsgContextExtensions
    {
        /// <summary>
        /// Arguments are positional and all strings, so their order must match the target
        /// constructor's parameter list exactly; a swap such as TargetServerId and ProtectionPairId
        /// would still compile. A null context throws NullReferenceException on the first property
        /// read, and applianceId is passed on even if null.
        /// </summary>
        public static OnPremToAzureSourceAgentProtectionPairMsgContext ToOnPremToAzureSourceAgentProtectionPairMsgContext(this SourceAgentProtectionPairMsgContext protectionPairMsgCtxt, string applianceId)
        {
            return new OnPremToAzureSourceAgentProtectionPairMsgContext(
                                protectionPairMsgCtxt.TenantId,
                                protectionPairMsgCtxt.ObjectId,
                                protectionPairMsgCtxt.SourceMachineId,
                                protectionPairMsgCtxt.TargetServerId,
                                protectionPairMsgCtxt.ProtectionSvcProtectionPairId,
                                protectionPairMsgCtxt.ProtectionPairId,
                                protectionPairMsgCtxt.ProtectionGroupId,
                                protectionPairMsgCtxt.SubscriptionId,
                                protectionPairMsgCtxt.ContainerId,
                                protectionPairMsgCtxt.ResourceId,
                                protectionPairMsgCtxt.ResourceLocation,
                                protectionPairMsgCtxt.VaultResourceArmId,
                                protectionPairMsgCtxt.ProtectionScenario,
                                applianceId);
        }

        /// <summary>
        /// Passes the protection-pair identifiers plus SourceDiskId after SourceMachineId,
        /// TargetDiskId after TargetServerId, and ReplicationPairId after ProtectionGroupId. This
        /// fixes the seventeen-argument order the target constructor must accept.
        /// </summary>
        public static OnPremToAzureSourceAgentReplicationPairMsgContext ToOnPremToAzureSourceAgentReplicationPairMsgContext(
            this SourceAgentReplicationPairMsgContext replicationPairMsgCtxt,
            string applianceId)
        {
            return new OnPremToAzureSourceAgentReplicationPairMsgContext(
                replicationPairMsgCtxt.TenantId,
                replicationPairMsgCtxt.ObjectId,
                replicationPairMsgCtxt.SourceMachineId,
                replicationPairMsgCtxt.SourceDiskId,
                replicationPairMsgCtxt.TargetServerId,
                replicationPairMsgCtxt.TargetDiskId,
                replicationPairMsgCtxt.ProtectionSvcProtectionPairId,
                replicationPairMsgCtxt.ProtectionPairId,
                replicationPairMsgCtxt.ProtectionGroupId,
                replicationPairMsgCtxt.ReplicationPairId,
                replicationPairMsgCtxt.SubscriptionId,
                replicationPairMsgCtxt.ContainerId,
                replicationPairMsgCtxt.ResourceId,
                replicationPairMsgCtxt.ResourceLocation,
                replicationPairMsgCtxt.VaultResourceArmId,
                replicationPairMsgCtxt.ProtectionScenario,
                applianceId);
        }

        /// <summary>
        /// Reads the same fourteen values in the same order as the on-prem-to-Azure conversion and
        /// differs only in the type it builds, so a field added to one conversion has to be added
        /// to the other as well.
        /// </summary>
        public static AzureToOnPremSourceAgentProtectionPairMsgContext ToAzureToOnPremSourceAgentProtectionPairMsgContext(
            this SourceAgentProtectionPairMsgContext protectionPairMsgCtxt,
            string applianceId)
        {
            return new AzureToOnPremSourceAgentProtectionPairMsgContext(
                                protectionPairMsgCtxt.TenantId,
                                protectionPairMsgCtxt.ObjectId,
                                protectionPairMsgCtxt.SourceMachineId,
                                protectionPairMsgCtxt.TargetServerId,
                                protectionPairMsgCtxt.ProtectionSvcProtectionPairId,
                                protectionPairMsgCtxt.ProtectionPairId,
                                protectionPairMsgCtxt.ProtectionGroupId,
                                protectionPairMsgCtxt.SubscriptionId,
                                protectionPairMsgCtxt.ContainerId,
                                protectionPairMsgCtxt.ResourceId,
                                protectionPairMsgCtxt.ResourceLocation,
                                protectionPairMsgCtxt.VaultResourceArmId,
                                protectionPairMsgCtxt.ProtectionScenario,
                                applianceId);
        }

        /// <summary>
        /// Mirrors the on-prem-to-Azure replication-pair conversion argument for argument; only the
        /// constructed type differs, so a change in either target constructor's parameter order
        /// requires changing the matching call.
        /// </summary>
        public static AzureToOnPremSourceAgentReplicationPairMsgContext ToAzureToOnPremSourceAgentReplicationPairMsgContext(
            this SourceAgentReplicationPairMsgContext replicationPairMsgCtxt,
            string applianceId)
        {
            return new AzureToOnPremSourceAgentReplicationPairMsgContext(
                replicationPairMsgCtxt.TenantId,
                replicationPairMsgCtxt.ObjectId,
                replicationPairMsgCtxt.SourceMachineId,
                replicationPairMsgCtxt.SourceDiskId,
                replicationPairMsgCtxt.TargetServerId,
                replicationPairMsgCtxt.TargetDiskId,
                replicationPairMsgCtxt.ProtectionSvcProtectionPairId,
                replicationPairMsgCtxt.ProtectionPairId,
                replicationPairMsgCtxt.ProtectionGroupId,
                replicationPairMsgCtxt.ReplicationPairId,
                replicationPairMsgCtxt.SubscriptionId,
                replicationPairMsgCtxt.ContainerId,
                replicationPairMsgCtxt.ResourceId,
                replicationPairMsgCtxt.ResourceLocation,
                replicationPairMsgCtxt.VaultResourceArmId,
                replicationPairMsgCtxt.ProtectionScenario,
                applianceId);
        }

    }
}
