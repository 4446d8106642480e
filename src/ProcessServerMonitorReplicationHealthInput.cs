/*
 * Carries one disk's replication monitoring input for the process server;
 * ProcessServerMonitorProtectionHealthInput holds a list of these.
 */
namespace RcmContract
{
    /// <summary>
    /// Device replication monitoring input in process server.
    /// </summary>
    public class ProcessServerMonitorReplicationHealthInput
    {
        public ProcessServerMonitorReplicationHealthInput()
        {
            // Nothing to do.
        }

        public string DiskId { get; set; }

        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Sync and diff-sync sub-folder paths are separate strings, and the empty constructor sets
        /// no property, so each starts as null.
        /// </summary>
        public string SyncSubFolderPath { get; set; }

        public string DiffSyncSubFolderPath { get; set; }

        public string ReplicationState { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
