/*
 * Data contract naming the protection pair and the workflow for a disable-protection request.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class DisableProtectionInput
    {
        [DataMember]
        public string ProtectionPairId { get; set; }

        [DataMember]
        public string WorkflowId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
