/*
 * Describe the health report a source agent sends for an Azure to on-premises VM. The VM message
 * carries VM-level health issues plus one disk message per disk. Each disk message carries its
 * replication pair context, the megabytes still pending at the source, and its own issues. Both
 * constructors start their lists empty so senders can append without null checks, and both
 * ToString overrides go through RcmSafeToString.
 */
using System.Collections.Generic;

namespace RcmContract
{
    public class AzureToOnPremSourceAgentDiskHealthMsg
    {
        public AzureToOnPremSourceAgentDiskHealthMsg()
        {
            HealthIssues = new List<HealthIssue>();
        }

        public string ReplicationPairContext { get; set; }

        /// <summary>
        /// Amount of data pending on source i.e. yet to be replicated to target recovery point storage.
        /// </summary>
        public double DataPendingAtSourceAgentInMB { get; set; }

        public List<HealthIssue> HealthIssues { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class AzureToOnPremSourceAgentVmHealthMsg
    {
        public AzureToOnPremSourceAgentVmHealthMsg()
        {
            HealthIssues = new List<HealthIssue>();
            DiskHealthDetails = new List<AzureToOnPremSourceAgentDiskHealthMsg>();
        }

        public List<HealthIssue> HealthIssues { get; set; }

        public List<AzureToOnPremSourceAgentDiskHealthMsg> DiskHealthDetails { get; set; }

                /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
