using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Types of extended location for Azure to OnPrem failover.
    /// </summary>
    public enum AzureToOnPremFailoverExtendedLocationType
    {
        /// <summary>
        /// The only member, so it is value 0 and equals
        /// default(AzureToOnPremFailoverExtendedLocationType). An unset value therefore reads as
        /// AvsOnPrem.
        /// </summary>
        AvsOnPrem
    }

    /// <summary>
    /// Types of extended location for OnPrem to Azure failover.
    /// </summary>
    public enum OnPremToAzureFailoverExtendedLocationType
    {
        /// <summary>
        /// The only member, so it is value 0, the same as the default. An unset value reads as
        /// AzureAvs.
        /// </summary>
        AzureAvs
    }

    /// <summary>
    /// Extended location for Azure to OnPrem failover.
    /// </summary>
    [DataContract]
    [KnownType(typeof(AzureAvsToOnPremFailoverExtendedLocation))]
    public abstract class AzureToOnPremFailoverExtendedLocationBase
    {
        /// <summary>
        /// Gets the extended location type.
        /// </summary>
        public abstract AzureToOnPremFailoverExtendedLocationType ExtendedLocationType { get; }
    }

    /// <summary>
    /// Extended location for OnPrem to Azure failover.
    /// </summary>
    [DataContract]
    [KnownType(typeof(OnPremToAzureAvsFailoverExtendedLocation))]
    public abstract class OnPremToAzureFailoverExtendedLocationBase
    {
        /// <summary>
        /// Gets the extended location type.
        /// </summary>
        public abstract OnPremToAzureFailoverExtendedLocationType ExtendedLocationType { get; }
    }
}
