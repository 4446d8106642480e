using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents a health event for an appliance.
    /// </summary>
    [DataContract]
    public class ApplianceHealthEvent : HealthEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplianceHealthEvent"/> class.
        /// </summary>
        /// <param name="eventCode">The event code.</param>
        /// <param name="eventSeverity">The severity of the event.</param>
        /// <param name="eventSource">The source of the event.</param>
        /// <param name="eventTime">time when the event happened.</param>
        /// <param name="messageParams">Message parameters dictionary.</param>
        public ApplianceHealthEvent(
            string eventCode,
            string eventSeverity,
            string eventSource,
            long eventTime,
            Dictionary<string, string> messageParams)
            : base(eventCode, eventSeverity, eventSource, eventTime, messageParams)
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed, unlike the settings types that blank SAS URIs, so
            // hiding anything in messageParams is left to RcmSafeToString itself.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
