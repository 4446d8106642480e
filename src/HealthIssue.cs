/*
 * Describes one health issue as a data contract: its code, severity, source, detection time,
 * message parameters and the entity it applies to.
 */
namespace RcmContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    [DataContract]
    public class HealthIssue
    {
        public HealthIssue(string issueCode, string severity, string source, System.DateTime? detectionTimeUtc, Dictionary<string, string> messageParams, string applicableTo)
        {
            IssueCode = issueCode;
            Severity = severity;
            Source = source;
            DetectionTimeUtc = detectionTimeUtc;
            // A null parameter map becomes an empty one, so readers need no null check.
            MessageParams = messageParams ?? new Dictionary<string, string>();
            // When no target is given, the issue is taken to apply to its own source, so
            // ApplicableTo is null only if source is also null.
            ApplicableTo = applicableTo ?? source;
        }

        [DataMember]
        public string IssueCode { get; set; }

        [DataMember]
        public string Severity { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public Dictionary<string, string> MessageParams { get; set; }

        [DataMember(Order = 2)]
        public System.DateTime? DetectionTimeUtc { get; set; }

        [DataMember(Order = 3)]
        public string ApplicableTo { get; set; }
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
