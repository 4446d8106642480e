/*
 * Marks a health event as belonging to a replication pair. The constructor passes code, severity,
 * source, time and parameters to the base unchanged, and ToString uses the shared safe helper.
 */
namespace RcmContract
{

    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReplicationPairHealthEvent : HealthEvent
    {
        public ReplicationPairHealthEvent(string eventCode, string eventSeverity, string eventSource, long eventTime, Dictionary<string, string> messageParams) : base(eventCode, eventSeverity, eventSource, eventTime, messageParams)
        {
        }
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

    }
}
