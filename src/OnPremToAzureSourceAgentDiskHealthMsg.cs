/*
 * Reports one disk's health: its replication pair context, the data pending at the source agent in
 * megabytes, and its list of health issues.
 */
namespace RcmContract
{
    using System.Collections.Generic;

    public class OnPremToAzureSourceAgentDiskHealthMsg
    {
        public OnPremToAzureSourceAgentDiskHealthMsg()
        {
            // Starts with an empty issue list, so callers can add issues without a null check.
            this.HealthIssues = new List<HealthIssue>();
        }

        public string ReplicationPairContext { get; set; }

        public double DataPendingAtSourceAgentInMB { get; set; }

        public List<HealthIssue> HealthIssues { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
