/*
 * Output of issuing a final replication bookmark for Azure to on-premises: the bookmark type and
 * id plus a string-keyed map of per-disk bookmark details, each holding a bookmark time and
 * sequence id as raw longs. The constructor starts the map empty, so it is not null on a freshly
 * built output.
 */
using System;
using System.Collections.Generic;

namespace RcmContract
{
    public class FinalReplicationBookmarkDetails
    {
        public long BookmarkTime { get; set; }

        public long BookmarkSequenceId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentAzureToOnPremIssueFinalReplicationBookmarkOutput
    {
        public SourceAgentAzureToOnPremIssueFinalReplicationBookmarkOutput()
        {
            SourceDiskIdToBookmarkDetailsMap = new Dictionary<string, FinalReplicationBookmarkDetails>();
        }

        public string BookmarkType { get; set; }

        public string BookmarkId { get; set; }

        public Dictionary<string, FinalReplicationBookmarkDetails> SourceDiskIdToBookmarkDetailsMap { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
