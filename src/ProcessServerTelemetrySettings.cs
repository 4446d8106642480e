/*
 * Holds the process server's diagnostic telemetry settings, adding a keyed map of protected
 * machine telemetry settings to the inherited base fields.
 */
using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Settings for diagnostic telemetry exposed by ProcessServer.
    /// </summary>
    public class ProcessServerTelemetrySettings : TelemetrySettingsBase
    {
        public Dictionary<string, ProtectedMachineTelemetrySettings> TelemetrySettings { get; set; }

        public override string ToString()
        {
            // The callback overwrites KustoEventHubUri and DiagnosticsBlobContainerUri with
            // "<Removed>" on the object it is handed and returns it; the TelemetrySettings map is
            // not touched.
            return RcmDataContractUtils.RcmSafeToString(
                this,
                objectCopy =>
                    {
                        objectCopy.KustoEventHubUri = "<Removed>";
                        objectCopy.DiagnosticsBlobContainerUri = "<Removed>";
                        return objectCopy;
                    });
        }

        public ProcessServerTelemetrySettings()
        {
            // Nothing to do.
        }
    }
}
