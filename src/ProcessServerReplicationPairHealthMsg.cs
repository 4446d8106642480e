using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Defines the health of a replication pair handled by the process server.
    /// </summary>
    public class ProcessServerReplicationPairHealthMsg
    {
        /// <summary>
        /// HealthIssues starts empty so issues can be added without a null check.
        /// </summary>
        public ProcessServerReplicationPairHealthMsg()
        {
            this.HealthIssues = new List<HealthIssue>();
        }

        /// <summary>
        /// gets or sets the id of the protection pair.
        /// </summary>
        public string ReplicationPairContext { get; set; }

        /// <summary>
        /// Gets or sets the sync data size in bytes.
        /// </summary>
        public double DataPendingInBytes { get; set; }

        /// <summary>
        /// Gets or sets the health errors and warnings associated with the protection pair.
        /// </summary>
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// DataPendingInBytes is a double. Counts above 2^53 (9,007,199,254,740,992 bytes) lose
        /// integer precision.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
