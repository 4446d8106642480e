/*
 * Holds the inputs for issuing bookmarks: the nodes taking part in multi-VM consistency, the
 * coordinator machine, and the app- and crash-consistency intervals as longs.
 */
namespace RcmContract
{
    using System.Collections.Generic;

    public class SourceAgentOnPremToAzureIssueBookmarksInput
    {
        /// <summary>
        /// No constructor initializes this list, so it stays null until it is set.
        /// </summary>
        public List<OnPremToAzureMultiVmConsistencyParticipatingNode> MultiVmConsistencyParticipatingNodes { get; set; }

        /// <summary>
        /// Coordinator machine id.
        /// </summary>
        public string CoordinatorMachine { get; set; }

        public long AppConsistencyInterval { get; set; }

        public long CrashConsistencyInterval { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
