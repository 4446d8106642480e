using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Health issue tied to one disk. DiskContext is the only field added to the base issue, and it
    /// is marked DataMember.
    /// </summary>
    public class AgentDiskLevelHealthIssue : HealthIssue
    {
        /// <summary>
        /// Every argument except diskContext passes unchanged to the base constructor.
        /// detectionTimeUtc may be null.
        /// </summary>
        public AgentDiskLevelHealthIssue(string diskContext, string issueCode, string severity, string source, System.Nullable<System.DateTime> detectionTimeUtc, Dictionary<string, string> messageParams, string applicableTo) : base(issueCode, severity, source, detectionTimeUtc, messageParams, applicableTo)
        {
            DiskContext = diskContext;
        }

        /// <summary>
        /// Health issue context for log.
        /// Free form json object containing machine Id, disk details, etc.
        /// </summary>
        [DataMember]
        public string DiskContext { get; set; }
    }


    /// <summary>
    /// Machine-level and disk-level issues are kept in separate lists. Both start empty, so an
    /// agent with nothing to report sends empty lists rather than null.
    /// </summary>
    public class SourceAgentProtectionPairHealthIssues
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SourceAgentProtectionPairHealthIssues()
        {
            HealthIssues = new List<HealthIssue>();
            DiskLevelHealthIssues = new List<AgentDiskLevelHealthIssue>();
        }

        /// <summary>
        /// List of health issues found on the Agent for the machine.
        /// This is appendable list. A call to GetProtectionSettings provides this list to Agent
        /// and the list will be removed at RCM. Agent is expect to replace the list in next request.
        /// </summary>
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// List of health issues found on the Agent for the machine.
        /// This is appendable list. A call to GetProtectionSettings provides this list to Agent
        /// and the list will be removed at RCM. Agent is expect to replace the list in next request.
        /// </summary>
        public List<AgentDiskLevelHealthIssue> DiskLevelHealthIssues { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Per-disk stats for one protection pair. DiskDetails starts empty, and each entry names its
    /// disk by SourceDiskId.
    /// </summary>
    public class SourceAgentProtectionPairStats
    {
        public SourceAgentProtectionPairStats()
        {
            DiskDetails = new List<SourceAgentReplicationPairStats>();
        }

        public List<SourceAgentReplicationPairStats> DiskDetails { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

    }


    /// <summary>
    /// DataPendingAtSourceAgentInMB is a double in megabytes, so fractions are allowed; for
    /// example, 512 KB pending is 0.5.
    /// </summary>
    public class SourceAgentReplicationPairStats
    {
        public string SourceDiskId { get; set; }

        /// <summary>
        /// Amount of data pending on source i.e. yet to be replicated to target recovery point storage.
        /// </summary>
        public double DataPendingAtSourceAgentInMB { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
