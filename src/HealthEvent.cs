using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents a health event.
    /// </summary>
    [DataContract]
    public class HealthEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthEvent"/> class.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="eventSeverity">The severity of the event.</param>
        /// <param name="eventSource">The source of the event.</param>
        /// <param name="eventTime">time when the event happened.</param>
        /// <param name="messageParams">Message parameters dictionary.</param>
        public HealthEvent(
            string eventCode,
            string eventSeverity,
            string eventSource,
            long eventTime,
            Dictionary<string, string> messageParams)
        {
            // There is no parameterless constructor. DataContractSerializer does not need one,
            // since it never runs constructors. Json.NET picks this constructor and matches JSON
            // properties to parameters by name, so renaming a parameter changes what gets filled.
            this.EventCode = eventCode;
            this.EventSeverity = eventSeverity;
            this.EventSource = eventSource;
            this.EventTime = eventTime;
            // Stored as passed: null is kept as null, unlike ComponentError, and a non-null
            // dictionary stays shared with the caller.
            this.MessageParams = messageParams;
        }

        /// <summary>
        /// Gets or sets the event code.
        /// </summary>
        [DataMember]
        public string EventCode { get; set; }

        /// <summary>
        /// Gets or sets the severity of the event.
        /// </summary>
        [DataMember]
        public string EventSeverity { get; set; }

        /// <summary>
        /// Gets or sets the source of the event.
        /// </summary>
        [DataMember]
        public string EventSource { get; set; }

        /// <summary>
        /// Gets or sets the time when the event happened.
        /// </summary>
        [DataMember]
        public long EventTime { get; set; }

        /// <summary>
        /// Gets or sets the message parameters.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> MessageParams { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
