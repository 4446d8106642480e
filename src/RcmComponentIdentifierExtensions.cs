using System;

using static RcmContract.RcmEnum;

namespace RcmContract
{
    /// <summary>
    /// Extension methods for string name of message sources.
    /// </summary>
    public static class RcmComponentIdentifierExtensions
    {
        /// <summary>
        /// Convert RCM component name to monitoring message source.
        /// </summary>
        /// <param name="componentEnum">enum indicating RCM component name.</param>
        /// <returns>monitoring message source.</returns>
        public static MonitoringMsgEnum.MonitoringMessageSource ToMonitoringMsgSource(this RcmComponentIdentifier componentEnum)
        {
            // Relies on RcmComponentIdentifier member names matching the string cases below
            // exactly. A renamed or newly added member throws until a case is added.
            return ToMonitoringMsgSource(componentEnum.ToString());
        }

        /// <summary>
        /// Convert RCM component name to monitoring message source.
        /// </summary>
        /// <param name="componentName">string name indicating enums.</param>
        /// <returns>monitoring message source.</returns>
        public static MonitoringMsgEnum.MonitoringMessageSource ToMonitoringMsgSource(this string componentName)
        {
            // This default is never returned. Each matched case overwrites it, and unmatched names
            // throw.
            MonitoringMsgEnum.MonitoringMessageSource monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.GatewayService;

            // Ordinal, case-sensitive match. A null string matches no case and reaches the
            // throwing default.
            switch (componentName)
            {
                case "ReprotectAgent":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.ReprotectAgent;
                    break;
                case "OnPremToAzureReplicationAgent":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.OnPremToAzureReplicationAgent;
                    break;
                case "ProcessServer":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.ProcessServer;
                    break;
                case "Mars":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.Mars;
                    break;
                case "PushInstallService":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.PushInstallService;
                    break;
                case "RcmProxy":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.RcmProxy;
                    break;
                case "GatewayService":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.GatewayService;
                    break;
                case "ProtSvc":
                    // Component name ProtSvc maps to the source named ProtectionService, which is
                    // the inverse of the mapping in MonitoringMessageSourceExtensions.
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.ProtectionService;
                    break;
                case "SourceAgent":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.SourceAgent;
                    break;
                // "Rcm" is accepted here but not by ToRcmComponentIdentifier, so converting Rcm
                // there and back throws on the return trip.
                case "Rcm":
                    monitoringMsgSource = MonitoringMsgEnum.MonitoringMessageSource.Rcm;
                    break;
                default:
                    // Any component not listed, including new enum members, throws
                    // NotImplementedException rather than picking a source.
                    throw new NotImplementedException($"Forgot to add conversion logic for '{componentName}'.");
            }

            return monitoringMsgSource;
        }

        /// <summary>
        /// Gets the component name to be displayed on the portal.
        /// </summary>
        /// <param name="componentEnum">enum indicating RCM component name.</param>
        /// <returns>string indicating component name that shall be displayed on the portal.</returns>
        public static string ToComponentPortalName(this RcmComponentIdentifier componentEnum)
        {
            // Enum members without a case below come back as their own member name, for example
            // ProtSvc.
            return ToComponentPortalName(componentEnum.ToString());
        }

        /// <summary>
        /// Gets the component name to be displayed on the portal.
        /// </summary>
        /// <param name="componentName">string name indicating enums.</param>
        /// <returns>string indicating component name that shall be displayed on the portal.</returns>
        public static string ToComponentPortalName(this string componentName)
        {
            // This empty value is always overwritten, so empty is never returned for a non-empty
            // input.
            string componentPortalName = string.Empty;
            switch (componentName)
            {
                case "ProcessServer":
                    componentPortalName = "Process server";
                    break;
                case "ReprotectAgent":
                    componentPortalName = "Re-protection server";
                    break;
                case "OnPremToAzureReplicationAgent":
                    componentPortalName = "Replication service";
                    break;
                case "PushInstallService":
                    componentPortalName = "Push installation service";
                    break;
                case "RcmProxy":
                    componentPortalName = "Proxy server";
                    break;
                case "Mars":
                    componentPortalName = "Recovery services agent";
                    break;

                default:
                    // Unlisted names pass through unchanged. "GatewayService" returns
                    // "GatewayService", and a null input returns null.
                    componentPortalName = componentName;
                    break;
            }

            return componentPortalName;
        }

        /// <summary>
        /// Gets the service name of the component.
        /// </summary>
        /// <param name="componentEnum">enum indicating RCM component name.</param>
        /// <returns>string indicating service name that used for LogService</returns>
        public static string ToComponentServiceName(this RcmComponentIdentifier componentEnum)
        {
            // Like the portal name, this falls back to the enum member name when no case matches.
            return ToComponentServiceName(componentEnum.ToString());
        }

        /// <summary>
        /// Gets the service name of the component.
        /// </summary>
        /// <param name="componentName">string name indicating enums.</param>
        /// <returns>string indicating service name that used for LogService</returns>
        public static string ToComponentServiceName(this string componentName)
        {
            // Always overwritten below. The result is only empty when the input itself is empty.
            string serviceName = string.Empty;

            switch (componentName)
            {
                case "ProcessServer":
                    serviceName = "Process Server";
                    break;
                case "ReprotectAgent":
                    // These strings must match the names used by the log service exactly. A change
                    // in wording here changes what gets looked up.
                    serviceName = "Microsoft Azure to On-Premise Reprotect Agent";
                    break;
                case "OnPremToAzureReplicationAgent":
                    serviceName = "Microsoft On-Premise to Azure Replication agent";
                    break;
                case "PushInstallService":
                    serviceName = "Microsoft Azure Push Install Agent";
                    break;
                case "RcmProxy":
                    serviceName = "Microsoft Azure RCM Proxy Agent";
                    break;
                case "Mars":
                    serviceName = "Microsoft Azure Recovery Services Agent";
                    break;

                default:
                    // Unmatched names, including null, are returned unchanged. "SourceAgent"
                    // yields "SourceAgent".
                    serviceName = componentName;
                    break;
            }

            return serviceName;
        }
    }
}
