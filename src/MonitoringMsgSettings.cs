using System;

namespace RcmContract
{
    /// <summary>
    /// Implements class to store monitoring message settings.
    /// </summary>
    public class MonitoringMsgSettings
    {
        /// <summary>
        /// Gets or sets the Uri to send critical monitoring messages to be processed by RCM.
        /// Critical messages are processed with higher priority.
        /// </summary>
        public string CriticalEventHubUri { get; set; }

        /// <summary>
        /// Gets or sets the Uri to send informational monitoring messages to be processed by RCM.
        /// </summary>
        public string InformationEventHubUri { get; set; }

        /// <summary>
        /// Gets or sets the time when the SAS Uri needs to be renewed.
        /// </summary>
        public long SasUriRenewalTimeUtc { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Both event hub URIs carry SAS tokens, so they are blanked. The renewal time stays
            // visible.
            return RcmDataContractUtils.RcmSafeToString(
                                this,
                                (objectCopy) =>
                                {
                                    objectCopy.CriticalEventHubUri = "<Removed>";
                                    objectCopy.InformationEventHubUri = "<Removed>";

                                    // Returns the same instance it received, with both URIs
                                    // overwritten.
                                    return objectCopy;
                                });
        }

        /// <summary>
        /// Compares two <see cref="MonitoringMsgSettings" /> instance to see if they are equal.
        /// </summary>
        /// <param name="obj">The object to check for equality.
        /// If this object's contents look the same as that of the current instance, we return true.
        /// </param>
        /// <returns>True if the two objects are logically the same.</returns>
        public override bool Equals(object obj)
        {
            // `as` yields null for null or an unrelated type. A derived instance passes the cast
            // and is compared on these three fields only.
            MonitoringMsgSettings otherMonitoringMessageSettings = obj as MonitoringMsgSettings;
            if (otherMonitoringMessageSettings == null)
            {
                return false;
            }

            // String == is ordinal and case-sensitive, and two nulls compare equal. The renewal
            // time is compared as a raw long.
            return otherMonitoringMessageSettings.CriticalEventHubUri == this.CriticalEventHubUri &&
                   otherMonitoringMessageSettings.InformationEventHubUri == this.InformationEventHubUri &&
                   otherMonitoringMessageSettings.SasUriRenewalTimeUtc == this.SasUriRenewalTimeUtc;
        }

        /// <summary>
        /// Gets the hash code of this object based on its contents.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // Hashes the same three fields that Equals compares, so equal objects hash alike. For
            // example, "a", "b" and 42 join to "a_b_42". String hashes can differ between
            // processes, so do not persist this value.
            return string.Join(
                    "_",
                    new object[]
                    {
                                    this.CriticalEventHubUri,
                                    this.InformationEventHubUri,
                                    this.SasUriRenewalTimeUtc
                    }).GetHashCode();
        }
    }
}
