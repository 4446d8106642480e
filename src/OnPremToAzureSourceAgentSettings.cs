namespace RcmContract
{
    using System.Collections.Generic;


    /// <summary>
    /// Definition of the settings returned by the RCM proxy when queried for agent settings.
    /// </summary>
    public class OnPremToAzureSourceAgentSettings
    {
        public OnPremToAzureSourceAgentSettings()
        {
            // Starts empty so CopyAgentSettings can add keys without a null check.
            this.Tunables = new Dictionary<string, string>();
        }

        /// <summary>
        /// Dictionary of tunable as set by the customer.
        /// </summary>
        public Dictionary<string, string> Tunables { get; set; }


        /// <summary>
        /// Data path transport type
        /// </summary>
        public string DataPathTransportType { get; set; }

        /// <summary>
        /// Data path transport settings
        /// </summary>
        public string DataPathTransportSettings { get; set; }


        /// <summary>
        /// Control path transport type
        /// </summary>
        public string ControlPathTransportType { get; set; }

        /// <summary>
        /// Control path transport settings
        /// </summary>
        public string ControlPathTransportSettings { get; set; }


        /// <summary>
        /// Telemetry settings that determine telemetry upload location.
        /// </summary>
        public ProtectedMachineTelemetrySettings TelemetrySettings { get; set; }

        /// <summary>
        /// Replication settings
        /// </summary>
        public OnPremToAzureSourceAgentReplicationSettings ReplicationSettings { get; set; }

        /// <summary>
        /// Yes/No flag to indicate if agent should automatically install updates
        /// </summary>
        public bool IsAgentUpgradeable { get; set; }

        /// <summary>
        /// Auto-upgrade schedule for machine
        /// </summary>
        public MobilityAgentAutoUpgradeSchedule AutoUpgradeSchedule { get; set; }

        /// <summary>
        /// Auto resync time window.
        /// </summary>
        public TimeWindow AutoResyncTimeWindow { get; set; }
        
        /// <summary>
        /// The BIOS Id of the machine. This will be used as SMBIOSGuid in target Azure V2 VM in case of AVS failover.
        /// </summary>
        public string BiosId { get; set; }

        public override string ToString()
        {
            // The callback replaces ReplicationSettings with the ObjectWithSecretsRemoved result
            // before the text is built.
            return RcmDataContractUtils.RcmSafeToString<OnPremToAzureSourceAgentSettings>(this,
                objectCopy =>
                {
                    objectCopy.ReplicationSettings =
                        RcmDataContractUtils<OnPremToAzureSourceAgentReplicationSettings>
                        .ObjectWithSecretsRemoved(this.ReplicationSettings);

                    return objectCopy;
                });
        }


        /// <summary>
        /// Copies agentSettings into this instance. Tunables.Add throws if a key already exists
        /// here, so call this on a fresh instance or one with disjoint keys. A null agentSettings
        /// or null Tunables throws.
        /// </summary>
        public void CopyAgentSettings(OnPremToAzureSourceAgentSettings agentSettings)
        {
            // Keys are added into the existing dictionary rather than replacing it, so entries
            // already present are kept.
            foreach(string key in agentSettings.Tunables.Keys)
            {
                this.Tunables.Add(key, agentSettings.Tunables[key]);
            }

            this.DataPathTransportType = agentSettings.DataPathTransportType;
            this.DataPathTransportSettings = agentSettings.DataPathTransportSettings;
            this.ControlPathTransportType = agentSettings.ControlPathTransportType;
            this.ControlPathTransportSettings = agentSettings.ControlPathTransportSettings;

            // Nested objects are deep-cloned so that later edits to agentSettings do not reach
            // this instance. Strings are immutable and can be shared.
            this.TelemetrySettings = RcmDataContractUtils<ProtectedMachineTelemetrySettings>.RcmDeepClone(agentSettings.TelemetrySettings);
            this.ReplicationSettings = RcmDataContractUtils<OnPremToAzureSourceAgentReplicationSettings>.RcmDeepClone(agentSettings.ReplicationSettings);
            
            this.IsAgentUpgradeable = agentSettings.IsAgentUpgradeable;
            this.AutoUpgradeSchedule = RcmDataContractUtils<MobilityAgentAutoUpgradeSchedule>.RcmDeepClone(agentSettings.AutoUpgradeSchedule);
            this.AutoResyncTimeWindow = RcmDataContractUtils<TimeWindow>.RcmDeepClone(agentSettings.AutoResyncTimeWindow);

            this.BiosId = agentSettings.BiosId;
        }
    }
}
