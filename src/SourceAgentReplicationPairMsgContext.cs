/*
 * Identifies a replication pair inside a source agent message by adding source and target disk,
 * target server, protection and replication pair ids to the shared base context. ValidateForA2A
 * adds only a source disk check to the base A2A checks. Validate, after the base checks, requires
 * the source disk, target server, target disk, protection pair, protection group and replication
 * pair ids. Both collect every failure into one message, each entry followed by a blank line, and
 * return an empty message on success. Neither checks ProtectionSvcProtectionPairId.
 */
namespace RcmContract
{
    public class SourceAgentReplicationPairMsgContext : SourceAgentMessageContextBase
    {
        /// <summary>
        /// The base receives nine of the sixteen values; the other seven are stored here in the
        /// matching properties.
        /// </summary>
        public SourceAgentReplicationPairMsgContext(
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
            string protectionScenario)
                : base(
                    tenantId,
                    objectId,
                    sourceMachineId,
                    subscriptionId,
                    containerId,
                    resourceId,
                    resourceLocation,
                    vaultResourceArmId,
                    protectionScenario)
        {
            SourceDiskId = sourceDiskId;
            TargetServerId = targetServerId;
            TargetDiskId = targetDiskId;
            ProtectionSvcProtectionPairId = protectionSvcProtectionPairId;
            ProtectionPairId = protectionPairId;
            ProtectionGroupId = protectionGroupId;
            ReplicationPairId = replicationPairId;
        }

        public string SourceDiskId { get; set; }

        public string TargetServerId { get; set; }

        public string TargetDiskId { get; set; }

        public string ProtectionSvcProtectionPairId { get; set; }

        public string ProtectionPairId { get; set; }

        public string ProtectionGroupId { get; set; }

        public string ReplicationPairId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Target server, target disk and pair ids are not required in this path. Example: the base
        /// A2A checks pass and SourceDiskId is empty; the result is false with only the source disk
        /// entry, even if TargetDiskId is also blank.
        /// </summary>
        public override bool ValidateForA2A(out string validationMsg)
        {
            bool valid = true;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            string baseContextValidationMsg = null;
            if (!base.ValidateForA2A(out baseContextValidationMsg))
            {
                valid = false;
                builder.AppendLine(baseContextValidationMsg);
                builder.AppendLine();
            }

            // Whitespace-only disk ids fail as well as null or empty ones.
            if (string.IsNullOrWhiteSpace(this.SourceDiskId))
            {
                valid = false;
                builder.AppendLine("SourceDiskId is null or contains only white space.");
                builder.AppendLine();
            }

            validationMsg = builder.ToString();

            return valid;
        }

        /// <summary>
        /// Checks run in a fixed order, so the message lists base problems first, then source disk,
        /// target server, target disk, protection pair, protection group and replication pair.
        /// Example: with only TargetDiskId and ReplicationPairId blank, the result is false with
        /// those two entries in that order and nothing else.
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


            if (string.IsNullOrWhiteSpace(this.SourceDiskId))
            {
                valid = false;
                builder.AppendLine("SourceDiskId is null or contains only white space.");
                builder.AppendLine();
            }

            // Whitespace-only values fail here too, even though these messages say only null or
            // empty.
            if (string.IsNullOrWhiteSpace(TargetServerId))
            {
                valid = false;
                builder.AppendLine("TargetServerId is null or empty.");
                builder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.TargetDiskId))
            {
                valid = false;
                builder.AppendLine("TargetDiskId is null or empty.");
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

            if (string.IsNullOrWhiteSpace(ReplicationPairId))
            {
                valid = false;
                builder.AppendLine("ReplicationPairId is null or empty.");
                builder.AppendLine();
            }

            validationMsg = builder.ToString();

            return valid;
        }
    }
}
