using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Describe the errors that caused the failure.
    /// Consumable errors will have an associated error code with details,
    /// such as what to do and where to go.
    /// </summary>
    [DataContract]
    public class RcmJobError {
        /// <summary>
        /// Parameterless Constructor, used for Serialization and Deserialization.
        /// </summary>
        public RcmJobError() {
            // Every constructor leaves MessageParameters non-null; Equals and GetHashCode read its
            // Count and pairs without a null check.
            this.MessageParameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// Create an error with the basic properties populated.
        /// </summary>
        public RcmJobError(string errorCode, string message, string possibleCauses, string recommendedAction, string severity) {
            this.ErrorCode = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.Severity = severity;

            this.MessageParameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// Create an error with message parameters.
        /// </summary>
        public RcmJobError(string errorCode, string message, string possibleCauses, string recommendedAction, string severity,
                           Dictionary<string, string> messageParameters) {
            this.ErrorCode = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.Severity = severity;
            // A null argument becomes an empty dictionary; a non-null one is kept by reference,
            // not copied.
            this.MessageParameters = messageParameters ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Create an error with all of the properties populated.
        /// </summary>
        public RcmJobError(string errorCode, string message, string possibleCauses, string recommendedAction, string severity,
                              Dictionary<string, string> messageParameters, ComponentError componentError) {
            this.ErrorCode = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.Severity = severity;
            this.MessageParameters = messageParameters ?? new Dictionary<string, string>();
            // Kept by reference, not copied.
            this.ComponentError = componentError;
        }

        /// <summary>
        /// Error Code for consumer
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Error message for consumer
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Possible causes for consumer
        /// </summary>
        [DataMember]
        public string PossibleCauses { get; set; }

        /// <summary>
        /// Recommended action for consumer to get around error
        /// </summary>
        [DataMember]
        public string RecommendedAction { get; set; }

        /// <summary>
        /// Severity of error.
        /// </summary>
        [DataMember]
        public string Severity { get; set; }

        /// <summary>
        /// Error reported by the component
        /// </summary>
        [DataMember(Order = 2)]
        public ComponentError ComponentError { get; set; }

        /// <summary>
        /// Dictionary of name-value pairs that will be used to format the message into more user-friendly error messages.
        /// </summary>
        [DataMember(Order = 3)]
        public Dictionary<string, string> MessageParameters { get; set; }

        public string GetSerializedMessageParameters() {
            // Plain JSON of the dictionary; nothing is masked.
            return RcmDataContractUtils<Dictionary<string, string>>.Serialize(this.MessageParameters);
        }

        public override string ToString() {
            // Every member carries [DataMember] and none is masked.
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        public override bool Equals(object obj) {
            RcmJobError errorObj = obj as RcmJobError;
            if (errorObj == null) {
                return false;
            }

            // ComponentError uses ==, which is reference equality unless ComponentError overloads
            // it. Equal counts plus an empty Except mean both dictionaries hold the same pairs in
            // any order: {a=1,b=2} equals {b=2,a=1}, while {a=1} differs from {a=2}.
            return errorObj.ErrorCode == this.ErrorCode &&
                   errorObj.Message == this.Message &&
                   errorObj.PossibleCauses == this.PossibleCauses &&
                   errorObj.RecommendedAction == this.RecommendedAction &&
                   errorObj.Severity == this.Severity &&
                   (errorObj.ComponentError == this.ComponentError) &&
                   errorObj.MessageParameters.Count == this.MessageParameters.Count &&
                   !errorObj.MessageParameters.Except(this.MessageParameters).Any();
        }

        public override int GetHashCode() {
            // Pairs are sorted by key so insertion order does not change the hash, matching
            // Equals: {b=2,a=1} becomes "a=1,b=2". Null fields join as empty text.
            return string.Join("_",
                this.ErrorCode,
                this.Message,
                this.PossibleCauses,
                this.RecommendedAction,
                this.Severity,
                this.ComponentError == null ? null : this.ComponentError.ToString(),
                string.Join(",", this.MessageParameters.OrderBy(kv => kv.Key).Select(kv => kv.Key + "=" + kv.Value).ToArray())
                ).GetHashCode();
        }
    }
}
