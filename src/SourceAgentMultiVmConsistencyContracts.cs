/*
 * Azure to on-premises variants of the multi-VM consistency bookmark contracts. A participating
 * node has an id, name and certificate thumbprint. The issue-bookmarks input lists those nodes
 * with a coordinator machine and app and crash consistency intervals as raw longs. Unlike the
 * cluster version, it has no obsolete machine list or cluster flags, and its node list is not
 * initialized.
 */
namespace RcmContract
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class AzureToOnPremMultiVmConsistencyParticipatingNode
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string CertificateThumbprint { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentAzureToOnPremIssueBookmarksInput
    {
        public List<AzureToOnPremMultiVmConsistencyParticipatingNode> MultiVmConsistencyParticipatingNodes { get; set; }

        public string CoordinatorMachine { get; set; }

        public long AppConsistencyInterval { get; set; }

        public long CrashConsistencyInterval { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

}
