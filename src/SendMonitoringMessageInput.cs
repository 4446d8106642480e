/*
 * Holds a monitoring message request made of a type, a source, a JSON context and content, and
 * rejects it by throwing when it is malformed. Validate first checks that each field is non-blank
 * and that the source parses as a known enum name. It then picks a context class from the
 * concatenated source and type, deserializes MessageContext into it and runs that class's own
 * validation, which yields the tenant, object and machine identity the message claims. When
 * PublisherDetails is supplied and everything else passed, that identity must match the publisher
 * exactly. Errors are gathered in one buffer and raised together as one exception at the end, so
 * the caller sees every problem at once.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using RcmContract;


namespace RcmContract
{
    /// <summary>
    /// Demand monitoring messages to be sent to a monitoring event hub.
    /// </summary>
    public class SendMonitoringMessageInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SendMonitoringMessageInput"/> class.
        /// </summary>
        public SendMonitoringMessageInput()
        {
        }

        /// <summary>
        /// Monitoring message type in the input.
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Monitoring message source in the input.
        /// </summary>
        public string MessageSource { get; set; }

        /// <summary>
        /// Monitoring message context in the input.
        /// </summary>
        public string MessageContext { get; set; }

        /// <summary>
        /// Monitoring message content in the input.
        /// </summary>
        public string MessageContent { get; set; }

        /// <summary>
        /// Utility function to validate if the contract is being used correctly..
        /// </summary>
        public void Validate(PublisherDetails publisherDetails = null)
        {
            // Any failed check turns this false and nothing turns it back to true, so one failure
            // anywhere decides the outcome.
            bool result = true;
            // This is set only when MessageSource is not a valid enum name or when the source and
            // type pair is unknown to the switch. At the end it selects NotSupportedException
            // instead of ArgumentException.
            bool unsupported = false;
            // The identity stays empty unless a context passes its own validation. The publisher
            // comparison runs only while result is still true, which requires a matched case that
            // validated, so these empty defaults are never what gets compared.
            string tenantId = string.Empty;
            string objectId = string.Empty;
            string applianceId = string.Empty;
            StringBuilder validationMsg = new StringBuilder();
            // MessageType only has to be non-blank here; the switch below is what limits it to
            // known values.
            if (string.IsNullOrWhiteSpace(this.MessageType))
            {
                result = false;
                validationMsg.AppendLine($"{nameof(this.MessageType)}  is null or contains only white space.");
                validationMsg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.MessageSource))
            {
                result = false;
                validationMsg.AppendLine($"{nameof(this.MessageSource)}  is null or contains only white space.");
                validationMsg.AppendLine();
            }
            else if (!Enum.TryParse(this.MessageSource, out MonitoringMsgEnum.MonitoringMessageSource messageSource))
            {
                // Enum.TryParse without an ignoreCase argument is case-sensitive and also accepts
                // numeric strings. A name that differs only in case fails here, while a digit
                // string such as "1" passes even without a matching member.
                result = false;
                unsupported = true;
                // Append is used instead of AppendLine, so this sentence and the next one run
                // together on a single line of the message.
                validationMsg.Append("Unable to convert '" + this.MessageSource + "' to type " + string.Format("'{0}' due to possible ", typeof(MonitoringMsgEnum.MonitoringMessageSource)) + "contract mismatch.");
                validationMsg.AppendLine($"{nameof(this.MessageSource)} contains invalid data.");
                validationMsg.AppendLine();
            }

            if (string.IsNullOrWhiteSpace(this.MessageContext))
            {
                result = false;
                validationMsg.AppendLine($"{nameof(this.MessageContext)}  is null or contains only white space.");
                validationMsg.AppendLine();
            }

            // MessageContent is only checked for blankness; the rest of the method never reads it.
            if (string.IsNullOrWhiteSpace(this.MessageContent))
            {
                result = false;
                validationMsg.AppendLine($"{nameof(this.MessageContent)}  is null or contains only white space.");
                validationMsg.AppendLine();
            }

            // The context is parsed only when source, type and context are all non-blank;
            // MessageContent is not needed for this. A source that failed the enum parse still
            // reaches the switch and normally lands in default, which adds a second error.
            if (!string.IsNullOrWhiteSpace(this.MessageSource)
                && !string.IsNullOrWhiteSpace(this.MessageType)
                && !string.IsNullOrWhiteSpace(this.MessageContext))
            {
                string errorMessage;
                // The key is a plain concatenation with no separator and is matched by
                // case-sensitive equality. For example, source "ProcessServer" with type
                // "ApplianceHealthEvent" gives "ProcessServerApplianceHealthEvent".
                switch (this.MessageSource + this.MessageType)
                {
                    // These five keys use the Unicode-aware deserializer and the A2A validation
                    // variant. The machine identity comes from SourceMachineId.
                    case "SourceAgentAgentProtectionPairHealth":
                    case "SourceAgentAgentProtectionPairHealthIssues":
                    case "SourceAgentProtectionPairHealthEvent":
                    case "SourceAgentSharedDiskReplicationHealth":
                    case "SourceAgentVirtualNodeProtectionHealth":
                        SourceAgentProtectionPairMsgContext protPairMsgContext = RcmDataContractUtils.JsonDeserializeWithUnicode<SourceAgentProtectionPairMsgContext>(this.MessageContext);
                        if (!protPairMsgContext.ValidateForA2A(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = protPairMsgContext.TenantId;
                            objectId = protPairMsgContext.ObjectId;
                            applianceId = protPairMsgContext.SourceMachineId;
                        }

                        break;

                    // The cluster context supplies its machine identity from VirtualNodeMachineId
                    // instead of a source machine id.
                    case "SourceAgentSourceClusterProtectionHealth":
                        SourceAgentClusterProtectionMessageContext clusterProtectionMessageContext = RcmDataContractUtils.JsonDeserializeWithUnicode<SourceAgentClusterProtectionMessageContext>(this.MessageContext);
                        if (!clusterProtectionMessageContext.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = clusterProtectionMessageContext.TenantId;
                            objectId = clusterProtectionMessageContext.ObjectId;
                            applianceId = clusterProtectionMessageContext.VirtualNodeMachineId;
                        }

                        break;

                    // This uses the same context type as the sync-progress group below, but with
                    // the Unicode-aware deserializer and ValidateForA2A instead of JsonDeserialize
                    // with true and plain Validate.
                    case "SourceAgentReplicationPairHealthEvent":
                        SourceAgentReplicationPairMsgContext replicationPairHealthContext = RcmDataContractUtils.JsonDeserializeWithUnicode<SourceAgentReplicationPairMsgContext>(this.MessageContext);
                        if (!replicationPairHealthContext.ValidateForA2A(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = replicationPairHealthContext.TenantId;
                            objectId = replicationPairHealthContext.ObjectId;
                            applianceId = replicationPairHealthContext.SourceMachineId;
                        }

                        break;

                    case "SourceAgentOnPremToAzureSyncProgress":
                    case "SourceAgentOnPremToAzureDiskHealthEvent":
                    case "SourceAgentAzureToOnPremSyncProgress":
                    case "SourceAgentAzureToOnPremDiskHealthEvent":
                        // JsonDeserialize is called with true for this group and every later case.
                        // The result is validated with Validate, not ValidateForA2A.
                        var replPairMsgCtxt = RcmDataContractUtils.JsonDeserialize<SourceAgentReplicationPairMsgContext>(this.MessageContext, true);
                        if (!replPairMsgCtxt.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = replPairMsgCtxt.TenantId;
                            objectId = replPairMsgCtxt.ObjectId;
                            applianceId = replPairMsgCtxt.SourceMachineId;
                        }

                        break;

                    // Keys from the ProcessServer, ReprotectAgent and
                    // OnPremToAzureReplicationAgent sources are also read as a
                    // SourceAgentProtectionPairMsgContext here. Each of them takes its machine
                    // identity from SourceMachineId.
                    case "SourceAgentOnPremToAzureVmHealth":
                    case "SourceAgentOnPremToAzureVmHealthEvent":
                    case "SourceAgentAzureToOnPremVmHealth":
                    case "SourceAgentAzureToOnPremVmHealthEvent":
                    case "ProcessServerProcessServerProtectionPairHealth":
                    case "ReprotectAgentReprotectAgentAzureToOnPremVmHealth":
                    case "OnPremToAzureReplicationAgentOnPremToAzureReplicationAgentVmHealth":
                        var protPairMsgCtxt = RcmDataContractUtils.JsonDeserialize<SourceAgentProtectionPairMsgContext>(this.MessageContext, true);
                        if (!protPairMsgCtxt.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = protPairMsgCtxt.TenantId;
                            objectId = protPairMsgCtxt.ObjectId;
                            applianceId = protPairMsgCtxt.SourceMachineId;
                        }

                        break;

                    // From here on, each appliance-level context supplies the machine identity
                    // from its ApplianceId.
                    case "ProcessServerProcessServerComponentHealth":
                    case "ProcessServerApplianceHealthEvent":
                        var processServerCtxt = RcmDataContractUtils.JsonDeserialize<ProcessServerMessageContext>(this.MessageContext, true);
                        if (!processServerCtxt.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = processServerCtxt.TenantId;
                            objectId = processServerCtxt.ObjectId;
                            applianceId = processServerCtxt.ApplianceId;
                        }

                        break;

                    case "PushInstallServiceApplianceComponentHealth":
                    case "PushInstallServiceApplianceHealthEvent":
                        var pushInstallMsgContext = RcmDataContractUtils.JsonDeserialize<PushInstallMsgCtxt>(this.MessageContext, true);
                        if (!pushInstallMsgContext.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = pushInstallMsgContext.TenantId;
                            objectId = pushInstallMsgContext.ObjectId;
                            applianceId = pushInstallMsgContext.ApplianceId;
                        }

                        break;

                    case "MarsApplianceComponentHealth":
                    case "MarsApplianceHealthEvent":
                        // MarsMsgCtxt does not override Validate, so this runs the inherited
                        // ApplianceComponentMsgCtxtBase checks on the eight required fields.
                        var marsMsgCtxt = RcmDataContractUtils.JsonDeserialize<MarsMsgCtxt>(this.MessageContext, true);
                        if (!marsMsgCtxt.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = marsMsgCtxt.TenantId;
                            objectId = marsMsgCtxt.ObjectId;
                            applianceId = marsMsgCtxt.ApplianceId;
                        }

                        break;

                    case "RcmProxyApplianceComponentHealth":
                    case "RcmProxyApplianceHealthEvent":
                        var rcmProxyMsgContext = RcmDataContractUtils.JsonDeserialize<RcmProxyMessageContext>(this.MessageContext, true);
                        if (!rcmProxyMsgContext.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = rcmProxyMsgContext.TenantId;
                            objectId = rcmProxyMsgContext.ObjectId;
                            applianceId = rcmProxyMsgContext.ApplianceId;
                        }

                        break;

                    case "OnPremToAzureReplicationAgentApplianceComponentHealth":
                    case "OnPremToAzureReplicationAgentApplianceHealthEvent":
                        var opToAzureReplicationAgentMsgContext = RcmDataContractUtils.JsonDeserialize<OnPremToAzureReplicationAgentMsgCtxt>(this.MessageContext, true);
                        if (!opToAzureReplicationAgentMsgContext.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = opToAzureReplicationAgentMsgContext.TenantId;
                            objectId = opToAzureReplicationAgentMsgContext.ObjectId;
                            applianceId = opToAzureReplicationAgentMsgContext.ApplianceId;
                        }

                        break;

                    case "ReprotectAgentApplianceComponentHealth":
                    case "ReprotectAgentApplianceHealthEvent":
                        var reprotectAgentContext = RcmDataContractUtils.JsonDeserialize<ReprotectAgentMsgContext>(this.MessageContext, true);
                        if (!reprotectAgentContext.Validate(out errorMessage))
                        {
                            result = false;
                            validationMsg.AppendLine(errorMessage);
                            validationMsg.AppendLine();
                        }
                        else
                        {
                            tenantId = reprotectAgentContext.TenantId;
                            objectId = reprotectAgentContext.ObjectId;
                            applianceId = reprotectAgentContext.ApplianceId;
                        }

                        break;

                    default:
                        // An unknown pair marks the input unsupported, so the final exception is
                        // NotSupportedException regardless of what else failed.
                        string errorMsg = $"MessageSource '{this.MessageSource}' or MessageType '{this.MessageType}' set to unexpected value.";
                        result = false;
                        unsupported = true;
                        validationMsg.AppendLine(errorMsg);
                        validationMsg.AppendLine();
                        break;
                }
            }

            // The identity check is skipped when an earlier error exists, so a mismatch is
            // reported only for otherwise valid input. Passing null skips it entirely.
            if (result && publisherDetails != null)
            {
                // This uses ordinal string comparison, so a null value and an empty string count
                // as different, and so do values that differ only in case.
                if (publisherDetails.TenantId != tenantId
                    || publisherDetails.ObjectId != objectId
                    || publisherDetails.MachineId != applianceId)
                {
                    // For example, publisher MachineId "m1" against a context whose machine id is
                    // "m2" produces this message and an ArgumentException, because unsupported
                    // stays false.
                    string pubIdentityNoMatchMsg = $"Publisher details in the input is not matching with expected values. Expected identity details: [TenantId: '{publisherDetails.TenantId},  ObjectId: '{publisherDetails.ObjectId}',  MachineId: '{publisherDetails.MachineId}'. Client sent: [TenantId: '{tenantId}, ObjectId: '{objectId}',  MachineId: '{applianceId}'.";
                    result = false;
                    validationMsg.AppendLine(pubIdentityNoMatchMsg);
                    validationMsg.AppendLine();
                }
            }

            if (!result)
            {
                StringBuilder msg = new StringBuilder();
                // The exception text is this fixed header, a line break and then every collected
                // error in the order the checks ran.
                msg.AppendFormat("SendMonitoringMsgInput failed following validations.");
                msg.AppendLine();
                msg.AppendLine(validationMsg.ToString());
                // Unsupported takes precedence, so a message holding both unsupported and ordinary
                // errors still throws NotSupportedException. The method returns normally only when
                // no check failed.
                if (unsupported)
                {
                    throw new NotSupportedException(msg.ToString());
                }
                else
                {
                    throw new ArgumentException(msg.ToString());
                }
            }
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No per-field removal callback is passed, so all four message fields go to the helper
            // unchanged.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
