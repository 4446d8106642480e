/*
 * Abstract base for the mobility service connection inputs; the KnownType list lets
 * DataContractSerializer handle the three subtypes wherever this base type is declared.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    [KnownType(typeof(ConfigureMobilityServicePhysicalServerConnectionInput))]
    [KnownType(typeof(ConfigureMobilityServiceVMwareVmConnectionInput))]
    [KnownType(typeof(ConfigureMobilityServiceAzureStackHubVmConnectionInput))]
    public abstract class ConfigureMobilityServiceConnectionInput
    {
        /// <summary>
        /// Each subtype returns a fixed platform name.
        /// </summary>
        public abstract string VirtualizationPlatform { get; }
    }
}
