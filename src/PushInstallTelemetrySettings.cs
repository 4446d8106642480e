namespace RcmContract
{
    /// <summary>
    /// Settings for diagnostic telemetry exposed by Push install.
    /// </summary>
    public class PushInstallTelemetrySettings : TelemetrySettingsBase
    {
        /// <summary>
        /// Both URIs are replaced with a fixed placeholder in the object handed back for
        /// formatting.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                objectCopy =>
                    {
                        objectCopy.KustoEventHubUri = "<Removed>";
                        objectCopy.DiagnosticsBlobContainerUri = "<Removed>";
                        return objectCopy;
                    });
        }

        public PushInstallTelemetrySettings()
        {
            // Nothing to do.
        }
    }
}
