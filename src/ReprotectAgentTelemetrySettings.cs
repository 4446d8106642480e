/*
 * Telemetry settings for a reprotect agent, holding a string-keyed map of protected machine
 * telemetry settings. ToString masks the inherited Kusto event hub URI and diagnostics blob
 * container URI. The map is not initialized, so it is null until assigned.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace RcmContract
{
    public class ReprotectAgentTelemetrySettings : TelemetrySettingsBase
    {
        public Dictionary<string, ProtectedMachineTelemetrySettings> TelemetrySettings { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(
                this,
                delegate(ReprotectAgentTelemetrySettings objectCopy)
                {
                    objectCopy.KustoEventHubUri = "<Removed>";
                    objectCopy.DiagnosticsBlobContainerUri = "<Removed>";
                    return objectCopy;
                });
        }
    }
}
