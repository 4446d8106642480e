/*
 * Maps a monitoring message source, given either as its enum value or as a plain string, to the
 * matching RcmComponentIdentifier. The enum overload turns the value into its member name and
 * hands it to the string overload, so both go through a single switch. Names must match exactly,
 * including case. Any name not listed, including null or an empty string, throws
 * NotImplementedException instead of falling back to a default.
 */
namespace RcmContract
{
    using System;

    using static RcmContract.RcmEnum;

    /// <summary>
    /// Extension methods for string name of message sources.
    /// </summary>
    public static class MonitoringMessageSourceExtensions
    {
        /// <summary>
        /// Convert message monitoring source enum to component name.
        /// </summary>
        /// <param name="monitoringMsgSource">monitoring message source.</param>
        /// <returns>component name.</returns>
        public static RcmComponentIdentifier ToRcmComponentIdentifier(this MonitoringMsgEnum.MonitoringMessageSource monitoringMsgSource)
        {
            // Enum ToString gives the member name; for example, MonitoringMessageSource.Mars
            // becomes "Mars" and hits the "Mars" case below. A numeric value with no named member
            // gives digits and throws.
            return ToRcmComponentIdentifier(monitoringMsgSource.ToString());
        }

        /// <summary>
        /// Convert monitoring message source name to component name.
        /// </summary>
        /// <param name="monitoringMsgSource">monitoring message source.</param>
        /// <returns>component name.</returns>
        public static RcmComponentIdentifier ToRcmComponentIdentifier(this string monitoringMsgSource)
        {
            // This starting value is never returned as a fallback: every case overwrites it, and
            // the default case throws.
            RcmComponentIdentifier componentName = RcmComponentIdentifier.GatewayService;

            switch (monitoringMsgSource)
            {
                case "GatewayService":
                    componentName = RcmComponentIdentifier.GatewayService;
                    break;
                case "ProtectionService":
                    // This is the one source whose identifier has a different name.
                    // RcmComponentIdentifierExtensions maps "ProtSvc" back to ProtectionService.
                    componentName = RcmComponentIdentifier.ProtSvc;
                    break;
                case "SourceAgent":
                    componentName = RcmComponentIdentifier.SourceAgent;
                    break;
                case "ReprotectAgent":
                    componentName = RcmComponentIdentifier.ReprotectAgent;
                    break;
                case "ProcessServer":
                    componentName = RcmComponentIdentifier.ProcessServer;
                    break;
                case "RcmProxy":
                    componentName = RcmComponentIdentifier.RcmProxy;
                    break;
                case "OnPremToAzureReplicationAgent":
                    componentName = RcmComponentIdentifier.OnPremToAzureReplicationAgent;
                    break;
                case "PushInstallService":
                    componentName = RcmComponentIdentifier.PushInstallService;
                    break;
                case "Mars":
                    componentName = RcmComponentIdentifier.Mars;
                    break;
                // A new source name needs its own case here, or converting it fails at runtime.
                default:
                    throw new NotImplementedException($"Forgot to add conversion logic for '{monitoringMsgSource}'.");
            }

            return componentName;
        }
    }
}
