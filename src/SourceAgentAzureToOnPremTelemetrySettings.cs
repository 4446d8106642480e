/*
 * Carries telemetry upload endpoints and two renewal times held as long values. ToString replaces
 * both URI strings with "<Removed>" on the object it formats, while the renewal times are printed
 * as they are.
 */
using System;

namespace RcmContract
{
    public class SourceAgentAzureToOnPremTelemetrySettings
    {
        public string KustoEventHubUri { get; set; }

        public string DiagnosticsBlobContainerUri { get; set; }

        /// <summary>
        /// Neither renewal value is checked or converted in this class.
        /// </summary>
        public long SasUriRenewalTimeUtc { get; set; }

        public long DiagnosticsContainerSasUriRenewalTimeUtc { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            Func<SourceAgentAzureToOnPremTelemetrySettings, SourceAgentAzureToOnPremTelemetrySettings> removeSecrets =
                objectCopy =>
                {
                    // Incase the passed in value is a uri copy, hide the values in it as well. 
                    objectCopy.KustoEventHubUri = "<Removed>";
                    objectCopy.DiagnosticsBlobContainerUri = "<Removed>";
                    return objectCopy;
                };

            return RcmDataContractUtils.RcmSafeToString(this, removeSecrets);
        }
    }
}
