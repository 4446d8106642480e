/*
 * Connection input for the mobility service on an Azure Stack Hub VM, naming the VM by ARM id and
 * display name.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class ConfigureMobilityServiceAzureStackHubVmConnectionInput : ConfigureMobilityServiceConnectionInput
    {
        /// <summary>
        /// Returns the constant platform name of this subtype; it is excluded from the contract, so
        /// it is not sent.
        /// </summary>
        [IgnoreDataMember]
        public sealed override string VirtualizationPlatform
        {
            get { return "AzureStackHub"; }
        }

        [DataMember]
        public string VmArmId { get; set; }

        [DataMember]
        public string VmDisplayName { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
