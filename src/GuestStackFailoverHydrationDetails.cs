namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the hydration details for a guest cluster based failover of SQL on Azure.
    /// </summary>
    [DataContract]
    public class GuestStackFailoverHydrationDetails
    {
        /// <summary>
        /// Initializes a new instance of the GuestStackFailoverHydrationDetails class.
        /// </summary>
        public GuestStackFailoverHydrationDetails()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the hydration was performed or not.
        /// </summary>
        [DataMember]
        public bool IsHydrationPerformed
        {
            // Defaults to false, including when absent from the payload.
            get; set;
        }

        /// <summary>
        /// Gets or sets the possible error encountered while performing hydration for a guest cluster based failover of SQL on Azure.
        /// </summary>
        [DataMember]
        public GuestStackFailoverHydrationError HydrationError
        {
            // Null unless set. The type does not tie this error to IsHydrationPerformed, so
            // readers should check both.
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
