using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the input to process server's prepare for disable protection function.
    /// </summary>
    public class ProcessServerPrepareForDisableProtectionInput
    {
        /// <summary>
        /// Both folder lists start empty, so an input with nothing to clean up needs no extra
        /// setup.
        /// </summary>
        public ProcessServerPrepareForDisableProtectionInput()
        {
            // Entries are source device log folders on the process server.
            this.LogFoldersToCleanup = new List<string>();
            this.TelemetryFoldersToCleanup = new List<string>();
        }

        /// <summary>
        /// Source machine Id.
        /// </summary>
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the log folders to clean up.
        /// Log folder refers to source device log folder in process server.
        /// </summary>
        public List<string> LogFoldersToCleanup { get; set; }

        /// <summary>
        /// Gets or sets the telemetry folders to clean up.
        /// </summary>
        public List<string> TelemetryFoldersToCleanup { get; set; }

        /// <summary>
        /// SourceMachineId stays null until set.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
