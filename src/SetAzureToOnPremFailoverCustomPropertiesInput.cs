namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to set Azure to On-prem failover custom properties
    /// </summary>
    [DataContract]
    public class SetAzureToOnPremFailoverCustomPropertiesInput
    {
        /// <summary>
        /// Constructor of SetAzureToOnPremFailoverCustomPropertiesInput.
        /// </summary>
        public SetAzureToOnPremFailoverCustomPropertiesInput()
        {
        }

        /// <summary>
        /// Gets or sets WorkflowId
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            // The constructor above sets nothing, so all three members start null.
            get; set;
        }

        /// <summary>
        /// Gets or sets ProtectionPairId
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets properties specific to Azure failover extended location.
        /// </summary>
        [DataMember]
        public AzureToOnPremFailoverExtendedLocationBase FailoverExtendedLocation
        {
            // Declared as the base type. Reading a derived instance needs that type to be known to
            // DataContractSerializer.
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
