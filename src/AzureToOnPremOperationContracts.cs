/*
 * Input payloads for Azure to on-premises operations the source agent carries out: completing
 * sync, upgrading the mobility agent, issuing a final replication bookmark, preparing a disk for
 * sync, stopping filtering on a disk, and setting the failover extended location. They are plain
 * property bags. All but the upgrade input override ToString through RcmSafeToString, and the
 * bookmark input masks its passphrase in that output.
 */
using System;

namespace RcmContract
{
    /// <summary>
    /// Inherits the common complete-sync fields from SourceAgentCompleteSyncInputBase and adds only
    /// ErrorReportingComponent.
    /// </summary>
    public class AzureToOnPremCompleteSyncInput : SourceAgentCompleteSyncInputBase
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        public string ErrorReportingComponent { get; set; }
    }

    /// <summary>
    /// Has no ToString override, so it prints with the default object ToString, which gives the
    /// type name rather than the version or download details.
    /// </summary>
    public class AzureToOnPremMobilityAgentUpgradeJobInput
    {
        public string UpgradeableVersion { get; set; }
        public string DownloadLinkType { get; set; }
        public string DownloadLinkDetails { get; set; }
    }
    
    public class SourceAgentAzureToOnPremIssueFinalReplicationBookmarkInput
    {
        public string BookmarkType { get; set; }

        public string BookmarkId { get; set; }

        public string OnPremMachineBiosId { get; set; }

        public string Passphrase { get; set; }

        public override String ToString()
        {
            // The delegate overwrites Passphrase with a fixed placeholder on the object it
            // receives and returns that object. The bookmark type, bookmark id and BIOS id are not
            // masked.
            return RcmDataContractUtils.RcmSafeToString(
                this,
                delegate (SourceAgentAzureToOnPremIssueFinalReplicationBookmarkInput objectCopy)
                {
                    objectCopy.Passphrase = "<Removed>";
                    return objectCopy;
                });
        }
    }

    public class SourceAgentAzureToOnPremPrepareForSyncInput
    {
        public string SourceDiskId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentAzureToOnPremStopFilteringInput
    {
        public string SourceDiskId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentSetAzureAvsToOnPremFailoverExtendedLocationJobInput
    {
        public string FailoverVmBiosId { get; set; }

        public string FailoverTargetType { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
