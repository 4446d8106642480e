namespace RcmContract
{
    /// <summary>
    /// Enums shared by the RCM components.
    /// </summary>
    public static class RcmEnum
    {
        /// <summary>
        /// Type of a disk.
        /// </summary>
        public enum DiskType
        {
            /// <summary>
            /// Written as numbers: Basic is 0, Dynamic is 1.
            /// </summary>
            Basic,
            Dynamic
        }

        /// <summary>
        /// Identifies an RCM component.
        /// </summary>
        public enum RcmComponentIdentifier
        {
            /// <summary>
            /// RcmComponentIdentifier and MonitoringMessageSource list their members in the same
            /// order, so values match by position (ProcessServer is 4 in both); change both
            /// together.
            /// </summary>
            GatewayService,
            ProtSvc,
            SourceAgent,
            ReprotectAgent,
            ProcessServer,
            RcmProxy,
            OnPremToAzureReplicationAgent,
            PushInstallService,
            Mars,
            Rcm
        }
    }

    /// <summary>
    /// Enums of the monitoring messages.
    /// </summary>
    public static class MonitoringMsgEnum
    {
        /// <summary>
        /// Component that sends a monitoring message.
        /// </summary>
        public enum MonitoringMessageSource
        {
            GatewayService,
            ProtectionService,
            SourceAgent,
            ReprotectAgent,
            ProcessServer,
            RcmProxy,
            OnPremToAzureReplicationAgent,
            PushInstallService,
            Mars,
            Rcm
        }
    }
}
