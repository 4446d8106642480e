namespace RcmContract
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Session tracking details.
    /// </summary>
    public class SessionTrackingDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionTrackingDetails"/> class.
        /// </summary>
        public SessionTrackingDetails()
        {
            // Each new instance gets a fresh random GUID as a 36-character hyphenated string; a
            // setter or deserializer may replace it.
            this.SessionId = Guid.NewGuid().ToString();
            // Uses the default comparer, which is ordinal and case-sensitive, so keys that differ
            // only in case are separate entries.
            this.SessionDetails = new Dictionary<string, ProtectedMachineSessionTrackingDetails>();
        }

        /// <summary>
        /// Gets or sets unique id for the session.
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Gets or sets session tracking details for each protected machine.
        /// </summary>
        public Dictionary<string, ProtectedMachineSessionTrackingDetails> SessionDetails { get; set; }

        /// <summary>
        /// Gets or sets time when the client received the last RCM successful response.
        /// </summary>
        public DateTime? LastSuccessfulResponseReceivedByClientTimeUtc { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; the nested per-machine details are left for
            // RcmSafeToString to render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
