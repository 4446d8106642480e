using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Wrapper Container for one or more health events .
    /// </summary>
    [DataContract]
    public class ApplianceHealthEventMsg
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplianceHealthEventMsg"/> class.
        /// </summary>
        public ApplianceHealthEventMsg()
        {
            // Starts empty so callers can Add straight away. DataContractSerializer does not run
            // constructors, so a deserialized instance gets null here when the member is absent.
            this.ApplianceHealthEvents = new List<ApplianceHealthEvent>();
        }

        /// <summary>
        /// Gets or sets the list of ApplianceHealthEvents.
        /// </summary>
        [DataMember]
        public List<ApplianceHealthEvent> ApplianceHealthEvents { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Passes no masking delegate; each event in the list has its own ToString with the
            // same behaviour.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
