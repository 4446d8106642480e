/*
 * Identifies a protection pair inside a source agent message. The base context takes the tenant,
 * object, machine, subscription, container, resource, location, vault and scenario values, and
 * this class adds the target server plus three protection identifiers. Validate runs the base
 * checks first and then requires the target server, protection pair and protection group ids. It
 * gathers every failure into one message instead of stopping at the first.
 * ProtectionSvcProtectionPairId is stored but never validated.
 */
namespace RcmContract
{
    public class SourceAgentProtectionPairMsgContext : SourceAgentMessageContextBase
    {
        public SourceAgentProtectionPairMsgContext(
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
            string protectionScenario):base(tenantId, 
                                                objectId,
                                                sourceMachineId,
                                                subscriptionId,
                                                containerId,
                                                resourceId,
                                                resourceLocation,
                                                vaultResourceArmId,
                                                protectionScenario)
        {
            // The four values are set after the base constructor has run, so the base context is
            // fully initialized first.
            TargetServerId = targetServerId;
            ProtectionSvcProtectionPairId = protectionSvcProtectionPairId;
            ProtectionPairId = protectionPairId;
            ProtectionGroupId = protectionGroupId;
        }

        public string TargetServerId { get; set; }

        public string ProtectionSvcProtectionPairId { get; set; }

        public string ProtectionPairId { get; set; }

        public string ProtectionGroupId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Each failed check sets the result to false and appends its text plus a blank line, so
        /// the message lists every problem in check order. Example: the base passes, TargetServerId
        /// is "  " and ProtectionGroupId is null; the result is false with two entries, the target
        /// server entry first and then the protection group entry. When all checks pass, the
        /// message is an empty string, not null.
        /// </summary>
        public override bool Validate(out string validationMsg)
        {
            bool valid = true;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            string baseContextValidationMsg = null;
            if (!base.Validate(out baseContextValidationMsg))
            {
                valid = false;
                builder.AppendLine(baseContextValidationMsg);
                builder.AppendLine();
            }

            // IsNullOrWhiteSpace rejects null, empty and whitespace-only ids, even though the text
            // mentions only null or empty.
            if (string.IsNullOrWhiteSpace(TargetServerId))
            {
                valid = false;
                builder.AppendLine("TargetServerId is null or empty.");
                builder.AppendLine();
            }


            if (string.IsNullOrWhiteSpace(ProtectionPairId))
            {
                valid = false;
                builder.AppendLine("ProtectionPairId is null or empty.");
                builder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ProtectionGroupId))
            {
                valid = false;
                builder.AppendLine("ProtectionGroupId is null or empty.");
                builder.AppendLine();
            }

            validationMsg = builder.ToString();

            return valid;
        }
    }
}
