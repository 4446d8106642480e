using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Contains the health info of appliance's components - singleton health isssues
    /// </summary>
    [DataContract]
    public class RcmApplianceHealthEventMsg
    {
        /// <summary>
        /// Initializes a new instance of the RcmApplianceHealthEventMsg class.
        /// </summary>
        /// <param name="applianceId">Unique appliance key.</param>
        public RcmApplianceHealthEventMsg(string applianceId)
        {
            // Stored as passed; a null appliance id is not rejected.
            this.ApplianceId = applianceId;
            // Starts empty for objects built in code. Deserialization skips the constructor, so
            // the list is null if the payload omits it.
            this.ApplianceHealthEvents = new List<RcmApplianceHealthEvent>();
        }

        /// <summary>
        /// Gets or sets appliance unique id
        /// </summary>
        [DataMember]
        public string ApplianceId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets list of appliance health events
        /// </summary>
        [DataMember]
        public List<RcmApplianceHealthEvent> ApplianceHealthEvents
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Delegated to the shared helper.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
