/*
 * Describes a source cluster: its ids, type and name, its node names, the details of registered
 * nodes, a flag for whether all nodes are registered, health issues, RPO values and the latest
 * bookmark data. The constructor fills the four lists so that code building an instance can add to
 * them directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class SourceClusterDetails
    {
        #region DataMembers
        public SourceClusterDetails()
        {
            // Instances built in code start with empty lists, not null ones.
            this.ClusterNodeNames = new List<string>();
            this.RegisteredSourceClusterNodeDetails = new List<SourceClusterNodeDetails>();
            this.HealthIssues = new List<HealthIssue>();
            this.LatestBookmarkMachineIds = new List<string>();
        }

        [DataMember]
        public string ClusterId { get; set; }

        [DataMember]
        public string ClusterType { get; set; }

        [DataMember]
        public string ClusterName { get; set; }

        [DataMember]
        public string ClusterManagementId { get; set; }

        [DataMember]
        public List<string> ClusterNodeNames { get; set; }

        [DataMember]
        public List<SourceClusterNodeDetails> RegisteredSourceClusterNodeDetails { get; set; }

        /// <summary>
        /// Stored as sent; this type does not derive it from ClusterNodeNames and
        /// RegisteredSourceClusterNodeDetails, so the flag and the lists can disagree.
        /// </summary>
        [DataMember]
        public bool AreAllClusterNodesRegistered { get; set; }

        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// Nullable, so an RPO that was not given stays null instead of reading zero.
        /// </summary>
        [DataMember]
        public TimeSpan? RpoValue { get; set; }

        [DataMember]
        public DateTime? RpoCalculatedTimeUtc { get; set; }

        [DataMember]
        public DateTime? LatestCrashConsistentBookMarkTimeUtc { get; set; }

        [DataMember]
        public DateTime? LatestAppConsistentBookMarkTimeUtc { get; set; }

        /// <summary>
        /// Holds machine ids as plain strings; nothing here links them to the node entries or to
        /// LatestBookmarkId.
        /// </summary>
        [DataMember]
        public List<string> LatestBookmarkMachineIds { get; set; }

        [DataMember]
        public string LatestBookmarkId { get; set; }

        #endregion

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
