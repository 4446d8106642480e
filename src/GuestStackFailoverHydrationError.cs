namespace RcmContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the possible error encountered while performing hydration for a guest cluster based failover of SQL on Azure.
    /// </summary>
    [DataContract]
    public class GuestStackFailoverHydrationError
    {
        /// <summary>
        /// Initializes a new instance of the GuestStackFailoverHydrationError class.
        /// </summary>
        public GuestStackFailoverHydrationError()
        {
            // DataContractSerializer does not run this constructor. After deserialization
            // CustomProperties is null if the payload omits it; the empty dictionary only helps
            // objects built in code.
            this.CustomProperties = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the error code for the hydration error.
        /// </summary>
        [DataMember]
        public string ErrorCode
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the error is retriable or not.
        /// </summary>
        [DataMember]
        public bool IsRetriable
        {
            // Defaults to false, so an error read without this member reads as not retriable.
            get; set;
        }

        /// <summary>
        /// Gets or sets the custom properties of the hydration error.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> CustomProperties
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
