using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input to remove stale appliance
    /// </summary>
    [DataContract]
    public class RemoveStaleApplianceInput
    {
        /// <summary>
        /// Gets or sets the ApplianceId
        /// </summary>
        [DataMember]
        public string ApplianceId
        {
            // The only member. It is null when absent, since it is not marked required.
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
