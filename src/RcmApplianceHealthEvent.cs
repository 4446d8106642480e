using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents singleton health event for appliance level
    /// </summary>
    [DataContract]
    public class RcmApplianceHealthEvent : HealthEvent
    {
        /// <summary>
        /// Initializes a new instance of the RcmApplianceHealthEvent class.
        /// </summary>
        /// <param name="eventCode">Health event id</param>
        /// <param name="eventSeverity">Severity of the event</param>
        /// <param name="eventSource">Source of the event</param>
        /// <param name="eventTime">Event creation time</param>
        /// <param name="messageParams">Event params</param>
        public RcmApplianceHealthEvent(
            string eventCode,
            string eventSeverity,
            string eventSource,
            long eventTime,
            Dictionary<string, string> messageParams)
            : base(eventCode, eventSeverity, eventSource, eventTime, messageParams)
        {
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // No parameterless constructor exists. DataContractSerializer does not need one,
            // because it does not call constructors when reading. Every field lives in the base
            // HealthEvent.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
