/*
 * Carries the identity of one appliance component (tenant, object, appliance, subscription,
 * container and resource details) that monitoring messages are tagged with, and checks that those
 * fields are filled in. Derived contexts pass their component name through the base constructor,
 * so they only add a fixed name. The SendMonitoringMessageInput.Validate method deserializes
 * message contexts into such types and relies on Validate to accept them before it reads TenantId,
 * ObjectId and ApplianceId as the sender's identity.
 */
using System;
using System.Text;

namespace RcmContract
{
    public class ApplianceComponentMsgCtxtBase
    {
        public ApplianceComponentMsgCtxtBase(
                                        string tenantId,
                                        string objectId,
                                        string applianceId,
                                        string componentName,
                                        string subscriptionId,
                                        string containerId,
                                        string resourceId,
                                        string resourceLocation,
                                        string protectionScenario)
        {
            // Values are stored exactly as given; the constructor does no checking, so callers
            // must run Validate to reject blank fields.
            this.TenantId = tenantId;
            this.ObjectId = objectId;
            this.ApplianceId = applianceId;
            this.ComponentName = componentName;
            this.SubscriptionId = subscriptionId;
            this.ContainerId = containerId;
            this.ResourceId = resourceId;
            this.ResourceLocation = resourceLocation;
            this.ProtectionScenario = protectionScenario;
        }

        public string TenantId { get; set; }

        public string ObjectId { get; set; }

        public string ApplianceId { get; set; }

        public string ComponentName { get; set; }

        public string SubscriptionId { get; set; }

        public string ContainerId { get; set; }

        public string ResourceId { get; set; }

        public string ResourceLocation { get; set; }

        public string ProtectionScenario { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No per-field removal callback is passed here, unlike the settings types that blank
            // their URIs before formatting.
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Validate runs eight checks: TenantId, ObjectId, SubscriptionId, ContainerId, ResourceId,
        /// ResourceLocation, ApplianceId and ComponentName. ProtectionScenario is not checked.
        /// Validate does not stop at the first failure, so validationMsg lists every blank field at
        /// once.
        /// </summary>
        public virtual bool Validate(out string validationMsg)
        {
            bool result = true;
            // Each failed check appends its text followed by an empty line. For example, a blank
            // TenantId and a blank ApplianceId give false and two messages separated by a blank
            // line. When all checks pass, the result is true and the message is empty.
            StringBuilder msg = new StringBuilder();
            if (string.IsNullOrWhiteSpace(this.TenantId))
            {
                result = false;
                msg.AppendLine($"{nameof(this.TenantId)} is null or contains only white space.");
                msg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.ObjectId))
            {
                result = false;
                msg.AppendLine($"{nameof(this.ObjectId)} is null or contains only white space.");
                msg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.SubscriptionId))
            {
                result = false;
                msg.AppendLine("SubsciptionId is null or contains only white space.");
                msg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.ContainerId))
            {
                result = false;
                msg.AppendLine($"{nameof(this.ContainerId)} is null or contains only white space.");
                msg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.ResourceId))
            {
                result = false;
                msg.AppendLine($"{nameof(this.ResourceId)} is null or contains only white space.");
                msg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.ResourceLocation))
            {
                result = false;
                msg.AppendLine($"{nameof(this.ResourceLocation)} is null or contains only white space.");
                msg.AppendLine();
            }

            // IsNullOrWhiteSpace also rejects space-only values here, although the message text
            // mentions only null or empty.
            if (string.IsNullOrWhiteSpace(this.ApplianceId))
            {
                result = false;
                msg.AppendLine($"{nameof(this.ApplianceId)} is null or empty.");
                msg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.ComponentName))
            {
                result = false;
                msg.AppendLine("ComponentType is null or empty.");
                msg.AppendLine();
            }

            // The out value is always assigned, even on success, so callers can log it
            // unconditionally.
            validationMsg = msg.ToString();
            return result;
        }
    }
}
