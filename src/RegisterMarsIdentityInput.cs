using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input to register mars identity
    /// </summary>
    [DataContract]
    public class RegisterMarsIdentityInput
    {
        /// <summary>
        /// Gets or sets ObjectId.
        /// </summary>
        [DataMember]
        public string ObjectId
        {
            // All three values are plain strings with no format check. Each is null when absent
            // from the payload.
            get; set;
        }

        /// <summary>
        /// Gets or sets Audience.
        /// </summary>
        [DataMember]
        public string Audience { get; set; }

        /// <summary>
        /// Gets or sets ContainerUniqueName.
        /// </summary>
        [DataMember]
        public string ContainerUniqueName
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
