using System;

namespace RcmContract
{
    /// <summary>
    /// Base telemetry settings.
    /// </summary>
    public class TelemetrySettingsBase
    {
        /// <summary>
        /// Gets or sets the SAS Uri of the EventHub to send telemetry messages to.
        /// </summary>
        public string KustoEventHubUri { get; set; }

        /// <summary>
        /// Gets or sets SAS Uri of the blob container where the agents can upload diagnostics logs to.
        /// </summary>
        public string DiagnosticsBlobContainerUri { get; set; }

        /// <summary>
        /// Gets or sets the time when the SAS Uri must be renewed by the agents.
        /// </summary>
        public DateTime SasUriRenewalTimeUtc { get; set; }

        /// <summary>
        /// Gets or sets the time when the Diagnostics SAS Uri for the blob container needs to be renewed.
        /// </summary>
        public DateTime DiagnosticsContainerSasUriRenewalTimeUtc { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Both SAS URIs can be used as credentials by themselves, so they are blanked. The
            // renewal times stay visible.
            return RcmDataContractUtils.RcmSafeToString(
                                this,
                                (objectCopy) =>
                                {
                                    // Uses a fixed marker rather than null, so the output still
                                    // shows that the field existed but was hidden.
                                    objectCopy.KustoEventHubUri = "<Removed>";
                                    objectCopy.DiagnosticsBlobContainerUri = "<Removed>";

                                    // Returns the same instance the delegate received. Derived
                                    // types repeat this masking in their own overrides.
                                    return objectCopy;
                                });
        }
    }
}
