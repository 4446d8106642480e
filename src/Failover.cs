using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Extended location for Azure to OnPrem failover.
    /// </summary>
    [DataContract]
    public class AzureAvsToOnPremFailoverExtendedLocation : AzureToOnPremFailoverExtendedLocationBase
    {
        /// <inheritdoc/>
        [IgnoreDataMember]
        public sealed override AzureToOnPremFailoverExtendedLocationType ExtendedLocationType
        {
            // Not serialized. The location type comes from the concrete class, so a payload only
            // reports AvsOnPrem when it is read back into this class.
            get
            {
                return AzureToOnPremFailoverExtendedLocationType.AvsOnPrem;
            }
        }

        /// <summary>
        /// Gets the BiosId of the failover VM on AVS
        /// </summary>
        [DataMember]
        public string FailoverVmBiosId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Extended location for OnPrem to Azure failover to Azure AVS.
    /// </summary>
    [DataContract]
    public class OnPremToAzureAvsFailoverExtendedLocation : OnPremToAzureFailoverExtendedLocationBase
    {
        /// <inheritdoc/>
        [IgnoreDataMember]
        public sealed override OnPremToAzureFailoverExtendedLocationType ExtendedLocationType
        {
            // The same rule applies in the opposite direction: AzureAvs comes from the class, not
            // the payload. Sealing stops a subclass from reporting a different type.
            get
            {
                return OnPremToAzureFailoverExtendedLocationType.AzureAvs;
            }
        }

        /// <summary>
        /// Gets the BiosId of the failover VM on AVS
        /// </summary>
        [DataMember]
        public string FailoverVmBiosId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
