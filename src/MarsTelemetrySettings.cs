using System;

namespace RcmContract
{
    /// <summary>
    /// Telemetry settings for MARS component.
    /// </summary>
    public class MarsTelemetrySettings : TelemetrySettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MarsTelemetrySettings"/> class.
        /// </summary>
        public MarsTelemetrySettings()
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Repeats the base masking so that the formatter is called with this derived type.
            // Both SAS URIs are blanked and both renewal times are kept.
            return RcmDataContractUtils.RcmSafeToString(
                                this,
                                (objectCopy) =>
                                {
                                    objectCopy.KustoEventHubUri = "<Removed>";
                                    objectCopy.DiagnosticsBlobContainerUri = "<Removed>";

                                    // Returns the same instance it received, with both URIs
                                    // overwritten.
                                    return objectCopy;
                                });
        }
    }
}
