using System;

namespace RcmContract
{
    /// <summary>
    /// Local file system based transport settings.
    /// </summary>
    public class LocalFileTransportSettings
    {
        /// <summary>
        /// Gets or sets the mount path for log directory.
        /// </summary>
        public string LogRootFolder { get; set; }

        /// <summary>
        /// Gets or sets the mount path for telemetry directory.
        /// </summary>
        public string TelemetryRootFolder { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Folder paths are not blanked here; no masking delegate is passed.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
