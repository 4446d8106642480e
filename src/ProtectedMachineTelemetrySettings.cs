namespace RcmContract
{
    /// <summary>
    /// Telemetry settings for protected machines.
    /// </summary>
    public class ProtectedMachineTelemetrySettings
    {
        /// <summary>
        /// Gets or sets relative path of directory where telemetry files are located.
        /// </summary>
        public string TelemetryFolder { get; set; }

        /// <summary>
        /// Gets or sets biosId of source machine for the intended scenario.
        /// </summary>
        public string SourceMachineBiosId { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; the folder path and BIOS id are left for
            // RcmSafeToString to render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
