using System.Runtime.Serialization;
namespace RcmContract
{
    /// <summary>
    /// Contract to capture output of Start Resync operation from on-prem/Azure to Azure
    /// </summary>
    [DataContract]
    public class StartResyncOutput
    {
        /// <summary>
        /// Gets or sets the rcm protection pair id.
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Both ids are null when absent from the payload; neither is marked required.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the correlation id.
        /// </summary>
        [DataMember]
        public string CorrelationId
        {
            get;
            set;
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
