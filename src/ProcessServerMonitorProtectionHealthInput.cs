using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Input for monitoring the protection health of one source machine on the process server.
    /// </summary>
    public class ProcessServerMonitorProtectionHealthInput
    {
        public ProcessServerMonitorProtectionHealthInput()
        {
            // One entry per source device or disk. The list starts empty so entries can be added
            // without a null check.
            this.ReplicationMonitoringInputs = new List<ProcessServerMonitorReplicationHealthInput>();
        }

        /// <summary>
        /// Gets or sets the protection pair state.
        /// </summary>
        public string ProtectionState { get; set; }

        /// <summary>
        /// gets or sets the log root folder.
        /// Log root folder in process server is the path to the folder where all device replication folders get created.
        /// </summary>
        public string LogRootFolder { get; set; }

        /// <summary>
        /// Gets or sets list of source device/disk replication monitoring input.
        /// </summary>
        public List<ProcessServerMonitorReplicationHealthInput> ReplicationMonitoringInputs { get; set; }

        /// <summary>
        /// gets or sets the source machine BIOS Id.
        /// </summary>
        public string SourceMachineBiosId { get; set; }

        /// <summary>
        /// The string fields stay null until set.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
