namespace RcmContract
{
    using System;

    /// <summary>
    /// Protected machine specific session tracking details.
    /// </summary>
    public class ProtectedMachineSessionTrackingDetails
    {
        /// <summary>
        /// Gets or sets current change tracking id of the client.
        /// </summary>
        public string ChangeTrackingId { get; set; }

        /// <summary>
        /// Gets or sets session id of the client.
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Gets or sets version of settings last received by client.
        /// </summary>
        public string SettingsVersion { get; set; }

        /// <summary>
        /// Gets or sets time when the replication settings were last sent.
        /// </summary>
        public DateTime ReplicationSettingsLastSentTimeUtc { get; set; }

        /// <summary>
        /// Gets or sets time when the settings are to be renewed.
        /// </summary>
        public DateTime SettingsRenewalTimeUtc { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // The DateTime members are non-nullable, so an unset time shows as DateTime.MinValue
            // rather than null. No masking delegate is passed.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
