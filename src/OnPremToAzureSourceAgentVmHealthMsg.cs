/*
 * Reports a machine's health as its own list of issues plus one disk health report for each disk.
 */
namespace RcmContract
{
    using System.Collections.Generic;

    public class OnPremToAzureSourceAgentVmHealthMsg
    {
        public OnPremToAzureSourceAgentVmHealthMsg()
        {
            // Both lists start empty, so callers can add entries without null checks.
            this.HealthIssues = new List<HealthIssue>();
            this.DiskHealthDetails = new List<OnPremToAzureSourceAgentDiskHealthMsg>();
        }

        public List<HealthIssue> HealthIssues { get; set; }

        public List<OnPremToAzureSourceAgentDiskHealthMsg> DiskHealthDetails { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
