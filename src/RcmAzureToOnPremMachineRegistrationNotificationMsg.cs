using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents a notification about an on-prem machine registration.
    /// </summary>
    [DataContract]
    public class RcmAzureToOnPremMachineRegistrationNotificationMsg
    {
        /// <summary>
        /// Initializes a new instance of the RcmAzureToOnPremMachineRegistrationNotificationMsg class.
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <param name="biosId">BiosId</param>
        public RcmAzureToOnPremMachineRegistrationNotificationMsg(string friendlyName, string biosId)
        {
            // Both values are stored as passed, with no null or format check. There is no
            // parameterless constructor, because DataContractSerializer reads instances without
            // calling one.
            this.FriendlyName = friendlyName;
            this.BiosId = biosId;
        }

        /// <summary>
        /// Gets or sets FriendlyName
        /// </summary>
        [DataMember]
        public string FriendlyName
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets BiosId
        /// </summary>
        [DataMember]
        public string BiosId
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Delegated to the shared helper, like every contract here.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
