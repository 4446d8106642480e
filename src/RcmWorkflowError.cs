/*
 * Records a workflow error with consumer-facing code, message, causes, action, severity, category
 * and message parameters, and optionally the error a component reported, marked by
 * IsComponentReportedError. The component constructor chains to the plain one and then fills the
 * component fields. Equals and GetHashCode give value equality over the code, message, causes and
 * action, and bring in the component fields only for component-reported errors.
 */
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RcmContract {
    /// <summary>
    /// Describe the errors that caused the failure.
    /// Consumable errors will have an associated error code with details,
    /// such as what to do and where to go.
    /// </summary>
    [DataContract]
    public class RcmWorkflowError {
        /// <summary>
        /// Parameterless Constructor, used for Serialization and Deserialization.
        /// </summary>
        public RcmWorkflowError() {
            // An instance built with no arguments gets empty parameter maps rather than null ones.
            this.MessageParameters = new Dictionary<string, string>();
            this.ComponentErrorMessageParameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// Creates an RCM error.
        /// </summary>
        public RcmWorkflowError(string workflowId, string errorId, string errorCode, string errorMessage, string possibleCauses,
                                string recommendedAction, string errorSeverity, string errorCategory, Dictionary<string, string> messageParameters) {
            this.WorkflowId = workflowId;
            this.ErrorId = errorId;
            this.ErrorCode = errorCode;
            this.ErrorMessage = errorMessage;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.ErrorSeverity = errorSeverity;
            this.ErrorCategory = errorCategory;
            // A null messageParameters becomes an empty dictionary;
            // ComponentErrorMessageParameters is not set here, so it stays null unless the
            // component constructor or a caller sets it.
            this.MessageParameters = messageParameters ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Creates an RCM error that also carries a component reported error.
        /// </summary>
        public RcmWorkflowError(string workflowId, string errorId, string errorCode, string errorMessage, string possibleCauses,
                                string recommendedAction, string errorSeverity, string errorCategory, Dictionary<string, string> messageParameters,
                                string componentId, string consumerId, string componentErrorCode, string componentErrorMessage,
                                string componentErrorSeverity, string componentErrorPossibleCauses, string componentErrorRecommendedAction,
                                Dictionary<string, string> componentErrorMsgParams) :
            this(workflowId, errorId, errorCode, errorMessage, possibleCauses, recommendedAction, errorSeverity, errorCategory, messageParameters) {
            // Runs after the chained constructor has filled the workflow-level fields; this flag
            // is what makes Equals and GetHashCode take the component fields into account.
            this.IsComponentReportedError = true;
            this.ComponentId = componentId;
            this.ConsumerId = consumerId;
            this.ComponentErrorCode = componentErrorCode;
            this.ComponentErrorMessage = componentErrorMessage;
            this.ComponentErrorSeverity = componentErrorSeverity;
            this.ComponentErrorPossibleCauses = componentErrorPossibleCauses;
            this.ComponentErrorRecommendedAction = componentErrorRecommendedAction;
            this.ComponentErrorMessageParameters = componentErrorMsgParams ?? new Dictionary<string, string>();
        }

        [DataMember]
        public string WorkflowId { get; set; }

        [DataMember]
        public string ErrorId { get; set; }

        [DataMember]
        public string ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string PossibleCauses { get; set; }

        [DataMember]
        public string RecommendedAction { get; set; }

        [DataMember]
        public string ErrorSeverity { get; set; }

        [DataMember]
        public bool IsComponentReportedError { get; set; }

        [DataMember]
        public string ComponentId { get; set; }

        [DataMember]
        public string ConsumerId { get; set; }

        [DataMember]
        public string ComponentErrorCode { get; set; }

        [DataMember]
        public string ComponentErrorMessage { get; set; }

        [DataMember]
        public string ComponentErrorSeverity { get; set; }

        [DataMember]
        public string ComponentErrorPossibleCauses { get; set; }

        [DataMember]
        public string ComponentErrorRecommendedAction { get; set; }

        /// <summary>
        /// Members with Order 2, 3 and 4 are serialized after all unordered members, in that order,
        /// under DataContractSerializer rules.
        /// </summary>
        [DataMember(Order = 2)]
        public Dictionary<string, string> MessageParameters { get; set; }

        [DataMember(Order = 3)]
        public string ErrorCategory { get; set; }

        [DataMember(Order = 4)]
        public Dictionary<string, string> ComponentErrorMessageParameters { get; set; }

        public override bool Equals(object obj) {
            // The exact-type check means an instance of a derived class never equals a base
            // instance, in either direction.
            if (obj == null || this.GetType() != obj.GetType()) {
                return false;
            }

            var error = (RcmWorkflowError)obj;

            // WorkflowId, ErrorId, severity, category and both parameter dictionaries never take
            // part in equality, so two errors from different workflows with the same code and text
            // compare equal.
            if (this.ErrorCode != error.ErrorCode) {
                return false;
            }

            // If either side is component-reported, both must be, with matching component id,
            // consumer id, component code and component message; component severity, causes and
            // action are not compared.
            if (this.IsComponentReportedError || error.IsComponentReportedError) {
                if (this.IsComponentReportedError != error.IsComponentReportedError ||
                    this.ComponentId != error.ComponentId ||
                    this.ConsumerId != error.ConsumerId ||
                    this.ComponentErrorCode != error.ComponentErrorCode ||
                    this.ComponentErrorMessage != error.ComponentErrorMessage) {
                    return false;
                }
            }

            if (this.ErrorMessage != error.ErrorMessage ||
                this.PossibleCauses != error.PossibleCauses ||
                this.RecommendedAction != error.RecommendedAction) {
                return false;
            }

            return true;
        }

        public override int GetHashCode() {
            StringBuilder sb = new StringBuilder();
            // Builds text from fields that Equals also checks (code, message, causes, action, plus
            // component code and message when flagged), so equal errors always hash the same; null
            // values format as empty text.
            sb.AppendFormat("ErrorCode: {0}", this.ErrorCode);
            sb.AppendFormat("_Message: {0}", this.ErrorMessage);
            sb.AppendFormat("_PossibleCauses: {0}", this.PossibleCauses);
            sb.AppendFormat("RecommendedAction: {0}", this.RecommendedAction);

            // Equal instances always share this flag, since Equals rejects a mismatch, so this
            // branch never makes equal errors hash differently.
            if (this.IsComponentReportedError) {
                sb.AppendFormat("_ComponentErrorCode: {0}", this.ComponentErrorCode);
                sb.AppendFormat("_ComponentErrorMessage: {0}", this.ComponentErrorMessage);
            }

            return sb.ToString().GetHashCode();
        }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
