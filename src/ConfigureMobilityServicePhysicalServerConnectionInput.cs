/*
 * Connection input for a physical server, carrying only a run-as account id; its platform string
 * is fixed.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class ConfigureMobilityServicePhysicalServerConnectionInput : ConfigureMobilityServiceConnectionInput
    {
        /// <summary>
        /// Not serialized; the receiver learns the platform from the subtype.
        /// </summary>
        [IgnoreDataMember]
        public sealed override string VirtualizationPlatform
        {
            get { return "Physical"; }
        }

        [DataMember]
        public string RunAsAccountId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
