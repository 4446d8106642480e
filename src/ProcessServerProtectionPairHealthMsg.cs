using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Health of a protection pair: its own issues plus one entry per replication pair.
    /// </summary>
    public class ProcessServerProtectionPairHealthMsg
    {
        /// <summary>
        /// Both lists start empty so issues and pair details can be added without a null check.
        /// </summary>
        public ProcessServerProtectionPairHealthMsg()
        {
            this.HealthIssues = new List<HealthIssue>();
            this.ReplicationPairHealthDetails = new List<ProcessServerReplicationPairHealthMsg>();
        }

        /// <summary>
        /// Gets or sets the health errors and warnings associated with the replication session.
        /// </summary>
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// Gets or sets the replication pair health details.
        /// </summary>
        public List<ProcessServerReplicationPairHealthMsg> ReplicationPairHealthDetails { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
