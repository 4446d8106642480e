namespace RcmContract
{
    /// <summary>
    /// Replication settings of a source machine served by the process server.
    /// </summary>
    public class ProcessServerReplicationSettings
    {
        /// <summary>
        /// Gets or sets the message context of the protection pair of the source machine.
        /// </summary>
        public string ProtectionPairContext { get; set; }

        /// <summary>
        /// Gets or sets the settings to send the monitoring messages of the source machine.
        /// </summary>
        public MonitoringMsgSettings VmMonitoringMsgSettings { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No [DataContract] here, so both public properties are written; the copy gets cleaned
            // monitoring settings.
            return RcmDataContractUtils.RcmSafeToString(
                this,
                objectCopy =>
                {
                    // Read from this and cleaned by MonitoringMsgSettings' own ToString; null
                    // stays null.
                    objectCopy.VmMonitoringMsgSettings = RcmDataContractUtils<MonitoringMsgSettings>.ObjectWithSecretsRemoved(this.VmMonitoringMsgSettings);
                    return objectCopy;
                });
        }
    }
}
