/*
 * Carries one error record as a data contract, with value equality over every field: component,
 * code, message, possible causes, recommended action, severity and named message parameters. The
 * constructors leave MessageParameters non-null. Equals, GetHashCode and
 * GetSerializedMessageParameters each read that dictionary without a null check. Equals treats the
 * parameters as a set of key-value pairs, so insertion order does not matter. GetHashCode builds a
 * key-sorted string of the same pairs, so errors that compare equal also hash alike.
 */
namespace RcmContract
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    /// <summary>
    /// Represents common data for an error.
    /// </summary>
    [DataContract]
    public class ComponentError
    {
        #region Constructors

        /// <summary>
        /// Starts with an empty parameter dictionary so that equality and hashing can read it; the
        /// string fields stay null.
        /// </summary>
        public ComponentError()
        {
            this.MessageParameters = new Dictionary<string, string>();
        }

        public ComponentError(string componentId, string errorCode, string message, string possibleCauses, string recommendedAction, string severity)
        {
            this.ComponentId = componentId;
            this.ErrorCode = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.Severity = severity;
            this.MessageParameters = new Dictionary<string, string>();
        }

        public ComponentError(string componentId, string errorCode, string message, string possibleCauses, string recommendedAction, string severity, Dictionary<string, string> messageParameters)
        {
            this.ComponentId = componentId;
            this.ErrorCode = errorCode;
            this.Message = message;
            this.PossibleCauses = possibleCauses;
            this.RecommendedAction = recommendedAction;
            this.Severity = severity;
            // A null argument is replaced with an empty dictionary. A non-null one is kept by
            // reference, so later changes to the caller's dictionary show up in this error.
            this.MessageParameters = messageParameters ?? new Dictionary<string, string>();
        }

        #endregion

        #region Properties
        [DataMember]
        public string ComponentId
        {
            get;
            set;
        }

        [DataMember]
        public string ErrorCode
        {
            get;
            set;
        }

        /// <summary>
        /// The message that is ultimately displayed to the user.
        /// </summary>
        [DataMember]
        public string Message
        {
            get;
            set;
        }

        [DataMember]
        public string Severity
        {
            get;
            set;
        }

        [DataMember]
        public string PossibleCauses
        {
            get;
            set;
        }

        /// <summary>
        /// It describes the recommended action for fixing this error.
        /// </summary>
        [DataMember]
        public string RecommendedAction
        {
            get;
            set;
        }

        /// <summary>
        /// Key value pair of the modelled parameter.
        /// </summary>
        [DataMember(Order = 2)]
        public Dictionary<string, string> MessageParameters { get; set; }

        #endregion

        /// <summary>
        /// Turns the parameter dictionary into a string through the shared data-contract helper for
        /// that dictionary type.
        /// </summary>
        public string GetSerializedMessageParameters()
        {
            return RcmDataContractUtils<Dictionary<string, string>>.Serialize(this.MessageParameters);
        }



        #region Overrides
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        #endregion

        #region ObjectOverride

        /// <summary>
        /// Two errors match only when all six strings are equal by value and their parameter
        /// dictionaries hold the same pairs. Except yields the other object's pairs that this one
        /// lacks; with equal counts and unique keys, an empty result means the two sets are
        /// identical. Example: {a=1,b=2} against {b=2,a=1} gives counts of 2 and an empty Except,
        /// so they are equal; {a=1} against {a=2} differ because the pair a=1 is not found.
        /// </summary>
        public override bool Equals(object obj)
        {
            ComponentError errorObj = obj as ComponentError;
            if (errorObj == null) { return false; }
            return
                errorObj.ComponentId == this.ComponentId &&
                errorObj.ErrorCode == this.ErrorCode &&
                errorObj.Message == this.Message &&
                errorObj.PossibleCauses == this.PossibleCauses &&
                errorObj.RecommendedAction == this.RecommendedAction &&
                errorObj.Severity == this.Severity &&
                errorObj.MessageParameters.Count == this.MessageParameters.Count &&
                !errorObj.MessageParameters.Except(this.MessageParameters).Any();
        }

        public override int GetHashCode()
        {
            // Sorting by key makes the text independent of dictionary order. For example,
            // {b=2,a=1} becomes "a=1,b=2", which keeps the hash in line with the order-insensitive
            // Equals.
            var parameterstring = string.Join(
                    ",",
                    this.MessageParameters
                    .OrderBy(kv => kv.Key).Select(kv => kv.Key + "=" + kv.Value)
                    .ToArray());
            // string.Join writes null entries as empty text, so a null field and an empty one give
            // the same hash. That only adds collisions; it does not change equality.
            return string.Join("_", new string[] { this.ComponentId, this.ErrorCode, this.Message, this.PossibleCauses, this.RecommendedAction, this.Severity, parameterstring }).GetHashCode();
        }
        #endregion
    }
}
