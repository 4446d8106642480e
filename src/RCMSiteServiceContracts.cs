using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// This attribute is used to decorate the service contract method where protection API scenarios are defined. This
    /// decoration is used to generate automation and other documentations.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ProtectionScenarioAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProtectionScenarioAttribute"/> class.
        /// </summary>
        /// <param name="scenarioType">The scenario type which is going to be decorated against a service contract.</param>
        public ProtectionScenarioAttribute(ProtectionScenarioType scenarioType)
        {
            // The enum name is kept as text, for example a member Foo becomes "Foo". A value that
            // matches no member is stored as its number.
            this.ProtectionScenario = scenarioType.ToString();
        }

        /// <summary>
        /// Gets the protection scenario name.
        /// </summary>
        public string ProtectionScenario { get; }
    }

    /// <summary>
    /// RecoveryServices.ContainerManagement Rcm Error Data Contract.
    /// </summary>
    [DataContract]
    public class RcmError
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmError"/> class.
        /// </summary>
        public RcmError()
        {
            // DataContractSerializer does not run constructors when it deserializes, so these
            // defaults do not apply to received instances. A payload without the dictionaries
            // leaves them null.
            this.MessageParameters = new Dictionary<string, string>();
            this.ComponentErrorMessageParameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RcmError"/> class.
        /// </summary>
        /// <param name="errorCode">RCM API Error code.</param>
        /// <param name="message">Error message describing the error.</param>
        /// <param name="possibleCauses">Error possible causes.</param>
        /// <param name="recommendedAction">Recommended action for the error.</param>
        /// <param name="activityId">The activity id which can be used to identify a particular session of service.</param>
        /// <param name="severity">The severity of the error.</param>
        /// <param name="category">RcmSiteApiErrorTagCategory.</param>
        /// <param name="isRetryableError">Boolean to indicate if requested operation can be retried.</param>
        /// <param name="errorMsgParams">Error message parameter.</param>
        public RcmError(string errorCode, string message, string possibleCauses, string recommendedAction,
            string activityId, string severity, string category, bool isRetryableError,
            Dictionary<string, string> errorMsgParams)
        {
            this.ErrorCode = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.ActivityId = activityId;
            // A null argument becomes an empty dictionary. A non-null one is kept by reference, so
            // later changes by the caller show up in this error.
            this.MessageParameters = errorMsgParams ?? new Dictionary<string, string>();
            // This is always empty here. The component constructor replaces it after chaining.
            this.ComponentErrorMessageParameters = new Dictionary<string, string>();

            Severity errorSeverity;
            // Enum.TryParse here is case-sensitive and also accepts numeric text, so "error" falls
            // back to Error, while "7" parses even when no Severity member has that value. In that
            // case ToString stores "7" rather than a name. A null or unrecognized severity falls
            // back to Error below, so ErrorSeverity is never null after this constructor.
            if (Enum.TryParse(severity, out errorSeverity))
            {
                this.ErrorSeverity = errorSeverity.ToString();
            }
            else
            {
                this.ErrorSeverity = Severity.Error.ToString();
            }

            ErrorTagCategory errorCategory;
            // The same parsing rules apply as for severity. Null, unknown or wrongly cased text
            // yields SystemError, so ErrorCategory is never null after this constructor.
            if (Enum.TryParse(category, out errorCategory))
            {
                this.ErrorCategory = errorCategory.ToString();
            }
            else
            {
                this.ErrorCategory = ErrorTagCategory.SystemError.ToString();
            }

            this.IsRetryableError = isRetryableError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RcmError" /> class.
        /// </summary>
        /// <param name="errorCode">RCM API Error code.</param>
        /// <param name="message">Error message describing the error.</param>
        /// <param name="possibleCauses">Error possible causes.</param>
        /// <param name="recommendedAction">Recommended action for the error.</param>
        /// <param name="activityId">The activity id which can be used to identify a particular session of service.</param>
        /// <param name="severity">The severity of the error.</param>
        /// <param name="category">RcmSiteApiErrorTagCategory.</param>
        /// <param name="isComponentReportedError">Boolean to indicate if the error is reported by component.</param>
        /// <param name="componentId">Component Id.</param>
        /// <param name="consumerId">Consumer Id.</param>
        /// <param name="componentErrorCode">Component error Code.</param>
        /// <param name="componentErrorMessage">Component Error Message.</param>
        /// <param name="componentErrorSeverity">Component Error severity.</param>
        /// <param name="componentErrorPossibleCauses">Component Error possible causes.</param>
        /// <param name="componentErrorRecommendedAction">Component Error recommended action.</param>
        /// <param name="isRetryableError">Boolean to indicate if requested operation can be retried.</param>
        /// <param name="errorMsgParams">Error message parameter.</param>
        /// <param name="componentErrorMsgParams">Component Error message parameter.</param>
        public RcmError(string errorCode, string message, string possibleCauses, string recommendedAction,
            string activityId, string severity, string category, bool isComponentReportedError, string componentId,
            string consumerId, string componentErrorCode, string componentErrorMessage, string componentErrorSeverity,
            string componentErrorPossibleCauses, string componentErrorRecommendedAction, bool isRetryableError,
            Dictionary<string, string> errorMsgParams, Dictionary<string, string> componentErrorMsgParams) :
            this(
                errorCode,
                message,
                possibleCauses,
                recommendedAction,
                activityId,
                severity,
                category,
                isRetryableError,
                errorMsgParams)
        {
            // The chained constructor has already run, so ErrorSeverity and ErrorCategory are
            // normalized and both dictionaries are non-null before these assignments.
            this.IsComponentReportedError = isComponentReportedError;
            this.ComponentId = componentId;
            this.ConsumerId = consumerId;
            this.ComponentErrorCode = componentErrorCode;
            this.ComponentErrorMessage = componentErrorMessage;
            // Unlike ErrorSeverity, the component severity is stored exactly as given, with no
            // parsing or default, so it may be null or any text.
            this.ComponentErrorSeverity = componentErrorSeverity;
            this.ComponentErrorPossibleCauses = componentErrorPossibleCauses;
            this.ComponentErrorRecommendedAction = componentErrorRecommendedAction;
            // A null argument gets a fresh empty dictionary, so ComponentErrorMessageParameters is
            // never null after construction.
            this.ComponentErrorMessageParameters = componentErrorMsgParams ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the error code which uniquely identifies the error.
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the error message which describes the error.
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the error cause.
        /// </summary>
        [DataMember]
        public string PossibleCauses { get; set; }

        /// <summary>
        /// Gets or sets the error recommended action.
        /// </summary>
        [DataMember]
        public string RecommendedAction { get; set; }

        /// <summary>
        /// Gets or sets the activity id which can be used to identify a particular session of service.
        /// </summary>
        [DataMember]
        public string ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the severity of the error.
        /// </summary>
        [DataMember]
        public string ErrorSeverity { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the error is reported by component.
        /// </summary>
        [DataMember]
        public bool IsComponentReportedError { get; set; }

        /// <summary>
        /// Gets or sets the component Id.
        /// </summary>
        [DataMember]
        public string ComponentId { get; set; }

        /// <summary>
        /// Gets or sets the consumer Id.
        /// </summary>
        [DataMember]
        public string ConsumerId { get; set; }

        /// <summary>
        /// Gets or sets the component error code which uniquely identifies the component error.
        /// </summary>
        [DataMember]
        public string ComponentErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the component error message which describes the component error.
        /// </summary>
        [DataMember]
        public string ComponentErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the severity of component error.
        /// </summary>
        [DataMember]
        public string ComponentErrorSeverity { get; set; }

        /// <summary>
        /// Gets or sets the component error possible causes.
        /// </summary>
        [DataMember]
        public string ComponentErrorPossibleCauses { get; set; }

        /// <summary>
        /// Gets or sets the component error recommended action.
        /// </summary>
        [DataMember]
        public string ComponentErrorRecommendedAction { get; set; }

        /// <summary>
        /// Gets or sets the Category of the error.
        /// </summary>
        [DataMember(Order = 2)]
        public string ErrorCategory { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the error can be retried.
        /// </summary>
        [DataMember(Order = 3)]
        public bool IsRetryableError { get; set; }

        /// <summary>
        /// Gets or sets the localized error message with error message parameters.
        /// </summary>
        [DataMember(Order = 4)]
        public Dictionary<string, string> MessageParameters { get; set; }

        /// <summary>
        /// Gets or sets the localized component error message along with component error message parameters.
        /// </summary>
        [DataMember(Order = 5)]
        public Dictionary<string, string> ComponentErrorMessageParameters { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents the entire <see cref="RcmError" /> instance in
        /// safe way (i.e. property error in one property does not affect other property values of the instance).
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents the entire <see cref="RcmError" /> instance.
        /// </returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
