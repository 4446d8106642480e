/*
 * Input and output contracts for source agent operations on clustered and multi-VM setups: issuing
 * consistency bookmarks across participating nodes, draining logs, issuing a baseline bookmark,
 * marking resync start and end on a disk, starting change tracking on shared disks, and stopping
 * filtering. Inputs carry disk, session or bookmark ids, and the resync outputs return a time and
 * a sequence id as raw longs. Each type renders through RcmSafeToString, and the drain logs input
 * rewrites its transport settings first.
 */
namespace RcmContract
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One node taking part in multi-VM consistency, described by id, name and certificate
    /// thumbprint rather than the plain strings of ParticipatingMachines.
    /// </summary>
    public class MultiVmConsistencyParticipatingNode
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

    public class SourceAgentIssueBookmarksInput
    {
        /// <summary>
        /// New code should fill MultiVmConsistencyParticipatingNodes instead. Neither list is
        /// initialized here, so both may be null on a received input.
        /// </summary>
        [Obsolete("Use MultiVmConsistencyParticipatingNodes instead.")]
        public List<string> ParticipatingMachines { get; set; }

        public List<MultiVmConsistencyParticipatingNode> MultiVmConsistencyParticipatingNodes { get; set; }

        public string CoordinatorMachine { get; set; }

        /// <summary>
        /// Both intervals are raw longs with no unit set by this type.
        /// </summary>
        public long AppConsistencyInterval { get; set; }

        public long CrashConsistencyInterval { get; set; }

        public bool IsClusterMember { get; set; }

        public bool IsClusterVirtualNode { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentDrainLogsInput
    {
        public string DataPathTransportType { get; set; }
        public string DataPathTransportSettings { get; set; }
        public string ReplicationPairId { get; set; }
        public string ReplicationSessionId { get; set; }

        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                delegate(SourceAgentDrainLogsInput objectCopy)
                {
                    // Only the exact, case-sensitive type string AzureBlobStorageBasedTransport
                    // triggers the rewrite. In that case, the settings string is handed to
                    // RcmJsonUnicodeSerializedPayloadSafeToString typed as
                    // AzureBlobStorageBasedTransportSettings and replaced by its result. For any
                    // other transport type, the settings string is left untouched.
                    if (this.DataPathTransportType == "AzureBlobStorageBasedTransport")
                    {
                        objectCopy.DataPathTransportSettings = RcmDataContractUtils.RcmJsonUnicodeSerializedPayloadSafeToString<AzureBlobStorageBasedTransportSettings>(this.DataPathTransportSettings);
                    }
                    return objectCopy;
                });
        }
    }

    public class IssueBaselineBookmarkInput
    {
        public string SourceDiskId { get; set; }

        public string BaselineBookmarkId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }


    public class SourceAgentNotifyResyncEndInput
    {
        public string SourceDiskId { get; set; }

        public string ResyncSessionId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Start and end inputs both carry SourceDiskId and ResyncSessionId; only the start input adds
    /// DeleteAccumulatedChanges.
    /// </summary>
    public class SourceAgentNotifyResyncStartInput
    {
        public string SourceDiskId { get; set; }

        public string ResyncSessionId { get; set; }

        public bool DeleteAccumulatedChanges { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentStartSharedDisksChangeTrackingInput
    {
        /// <summary>
        /// The shared disk id list starts empty, so it is an empty list rather than null when no
        /// disks are added.
        /// </summary>
        public SourceAgentStartSharedDisksChangeTrackingInput()
        {
            ProtectedSharedDiskIds = new List<string>();
        }

        public List<string> ProtectedSharedDiskIds { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentStopFilteringInput
    {
        public string SourceDiskId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }


    /// <summary>
    /// Each resync output gives its point as a time and a sequence id, both raw longs.
    /// </summary>
    public class SourceAgentNotifyResyncEndOutput
    {
        public long ResyncEndTime { get; set; }

        public long ResyncEndSequenceId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class SourceAgentNotifyResyncStartOutput
    {
        public long ResyncStartTime { get; set; }

        public long ResyncStartSequenceId { get; set; }

        /// <inheritdoc/>
        public override String ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
    
}
