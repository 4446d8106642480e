/*
 * Holds the identifiers that go with source-agent messages, one shape for a cluster's virtual node
 * and one for a single machine, and checks that they are filled in. Each Validate runs every check
 * instead of stopping at the first and appends one line and a blank line per failure, so the
 * caller gets all problems at once. ToResourceDetails copies the four Azure resource fields into a
 * ResourceDetails. VaultResourceArmId and ProtectionScenario are carried but never checked.
 */
using System.Text;

namespace RcmContract
{
    /// <summary>
    /// Message Context for agent where the target is azure.
    /// </summary>
    public class SourceAgentClusterProtectionMessageContext
    {
        /// <summary>
        /// Assigns each argument to the property of the same name without checks; a context built
        /// with nulls is only caught when Validate is called.
        /// </summary>
        public SourceAgentClusterProtectionMessageContext(
            string tenantId,
            string objectId,
            string sourceClusterId,
            string virtualNodeMachineId,
            string subscriptionId,
            string containerId,
            string resourceId,
            string resourceLocation,
            string vaultResourceArmId,
            string protectionScenario)
        {
            TenantId = tenantId;
            ObjectId = objectId;
            SourceClusterId = sourceClusterId;
            VirtualNodeMachineId = virtualNodeMachineId;
            SubscriptionId = subscriptionId;
            ContainerId = containerId;
            ResourceId = resourceId;
            ResourceLocation = resourceLocation;
            VaultResourceArmId = vaultResourceArmId;
            ProtectionScenario = protectionScenario;
        }

        /// <summary>
        /// All properties have public setters, so Validate and ToResourceDetails see whatever
        /// values are current at call time, not only those given to the constructor.
        /// </summary>
        public string TenantId { get; set; }
        public string ObjectId { get; set; }
        /// <summary>
        /// SourceClusterId and VirtualNodeMachineId are required by Validate but are not part of
        /// ResourceDetails.
        /// </summary>
        public string SourceClusterId { get; set; }
        public string VirtualNodeMachineId { get; set; }

        public string SubscriptionId { get; set; }
        public string ContainerId { get; set; }
        public string ResourceId { get; set; }
        public string ResourceLocation { get; set; }
        public string VaultResourceArmId { get; set; }
        public string ProtectionScenario { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Returns true with an empty message only when all eight checks pass. Example: TenantId is
        /// "  ", ResourceId is null and the others are filled. The result is false, and the message
        /// holds the TenantId line, a blank line, the ResourceId line and a blank line, in check
        /// order.
        /// </summary>
        public virtual bool Validate(out string validationMsg)
        {
            bool validationResult = true;
            StringBuilder validationMsgBuilder = new StringBuilder();

            // Each check sets the result to false but nothing sets it back, so one failure keeps
            // the whole result false whatever later checks find.
            if (string.IsNullOrWhiteSpace(TenantId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("TenantId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ObjectId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ObjectId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(SubscriptionId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("SubsciptionId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ContainerId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ContainerId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ResourceId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ResourceId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ResourceLocation))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ResourceLocation is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            // Like the checks above, this one also fails a value made only of white space.
            if (string.IsNullOrWhiteSpace(this.SourceClusterId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("SourceClusterId is null or empty.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.VirtualNodeMachineId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("VirtualNodeMachineId is null or empty.");
                validationMsgBuilder.AppendLine();
            }

            validationMsg = validationMsgBuilder.ToString();
            return validationResult;
        }

        /// <summary>
        /// Copies SubscriptionId, ContainerId, ResourceId and ResourceLocation with no validation,
        /// so null or blank values pass straight through; tenant, object and node identifiers are
        /// not carried.
        /// </summary>
        public ResourceDetails ToResourceDetails()
        {
            return new ResourceDetails()
            {
                ContainerId = this.ContainerId,
                ResourceId = this.ResourceId,
                ResourceLocation = this.ResourceLocation,
                SubscriptionId = this.SubscriptionId
            };
        }
    }

    /// <summary>
    /// Message Context for agent where the target is azure.
    /// </summary>
    public class SourceAgentMessageContextBase
    {
        /// <summary>
        /// Stores each argument under the property of the same name without checks, as the cluster
        /// context's constructor does, but with a single SourceMachineId in place of the cluster
        /// and virtual node ids.
        /// </summary>
        public SourceAgentMessageContextBase(
            string tenantId,
            string objectId,
            string sourceMachineId,
            string subscriptionId,
            string containerId,
            string resourceId,
            string resourceLocation,
            string vaultResourceArmId,
            string protectionScenario)
        {
            TenantId = tenantId;
            ObjectId = objectId;
            SourceMachineId = sourceMachineId;
            SubscriptionId = subscriptionId;
            ContainerId = containerId;
            ResourceId = resourceId;
            ResourceLocation = resourceLocation;
            VaultResourceArmId = vaultResourceArmId;
            ProtectionScenario = protectionScenario;
        }

        /// <summary>
        /// TenantId and ObjectId are checked by both Validate and ValidateForA2A, so every
        /// validation path requires them.
        /// </summary>
        public string TenantId { get; set; }

        public string ObjectId { get; set; }

        public string SourceMachineId { get; set; }

        public string SubscriptionId { get; set; }

        public string ContainerId { get; set; }

        public string ResourceId { get; set; }

        public string ResourceLocation { get; set; }

        public string VaultResourceArmId { get; set; }

        public string ProtectionScenario { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Checks only TenantId, ObjectId and SourceMachineId, so a context with empty
        /// subscription, container, resource or location fields passes here though it would fail
        /// Validate. It follows the same collect-all pattern: three failures give three lines, each
        /// followed by a blank line.
        /// </summary>
        public virtual bool ValidateForA2A(out string validationMsg)
        {
            bool validationResult = true;
            StringBuilder validationMsgBuilder = new StringBuilder();

            if (string.IsNullOrWhiteSpace(TenantId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("TenantId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ObjectId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ObjectId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(SourceMachineId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("SourceMachineId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            validationMsg = validationMsgBuilder.ToString();
            return validationResult;
        }

        /// <summary>
        /// Runs seven checks in a fixed order, the Azure resource fields included, and returns true
        /// with an empty message only when all pass. Both Validate and ValidateForA2A are virtual,
        /// so a derived context may replace either.
        /// </summary>
        public virtual bool Validate(out string validationMsg)
        {
            bool validationResult = true;
            StringBuilder validationMsgBuilder = new StringBuilder();

            if (string.IsNullOrWhiteSpace(TenantId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("TenantId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ObjectId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ObjectId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(SubscriptionId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("SubsciptionId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ContainerId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ContainerId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ResourceId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ResourceId is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(ResourceLocation))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("ResourceLocation is null or contains only white space.");
                validationMsgBuilder.AppendLine();
            }

            // SourceMachineId is checked last here, after the resource fields, so its line comes
            // last in a message listing several failures.
            if (string.IsNullOrWhiteSpace(this.SourceMachineId))
            {
                validationResult = false;
                validationMsgBuilder.AppendLine("SourceMachineId is null or empty.");
                validationMsgBuilder.AppendLine();
            }

            validationMsg = validationMsgBuilder.ToString();
            return validationResult;
        }

        /// <summary>
        /// Builds the same four-field ResourceDetails as the cluster context; SourceMachineId and
        /// the tenant and object ids are left out.
        /// </summary>
        public ResourceDetails ToResourceDetails()
        {
            return new ResourceDetails()
            {
                ContainerId = this.ContainerId,
                ResourceId = this.ResourceId,
                ResourceLocation = this.ResourceLocation,
                SubscriptionId = this.SubscriptionId
            };
        }
    }
}
