using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the input to prepare process server for sync.
    /// </summary>
    public class ProcessServerPrepareForSyncInput
    {
        /// <summary>
        /// Both lists start empty, so an input that only cleans up or only creates needs no extra
        /// setup.
        /// </summary>
        public ProcessServerPrepareForSyncInput()
        {
            this.LogFoldersToCleanup = new List<string>();
            this.LogFoldersToCreate = new List<string>();
        }

        /// <summary>
        /// Source machine Id.
        /// </summary>
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets source disk Id.
        /// </summary>
        public string SourceDiskId { get; set; }

        /// <summary>
        /// Gets or sets the log folders to cleanup.
        /// Log folders refer to component log folders on the source device in process server.
        /// </summary>
        public List<string> LogFoldersToCleanup { get; set; }

        /// <summary>
        /// Gets or sets the log folders to create.
        /// Log folders refer to component log folders on the source device in process server.
        /// </summary>
        public List<string> LogFoldersToCreate { get; set; }

        /// <summary>
        /// SourceMachineId and SourceDiskId stay null until set.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
