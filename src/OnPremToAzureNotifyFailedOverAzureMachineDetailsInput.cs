using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Stamp On prem ARM Id, OnPrem bios Id and Azure machine Id
    /// </summary>
    [DataContract]
    public class OnPremToAzureNotifyFailedOverAzureMachineDetailsInput
    {
        /// <summary>
        /// Gets the protection pair
        /// </summary>
        [DataMember]
        public string ProtectionPairId { get; set; }

        /// <summary>
        /// Gets the failed over Azure machine's bios Id
        /// </summary>
        [DataMember]
        public string FailedOverAzureMachineBiosId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This carries only the pair id and the failed-over machine's BIOS id. Both are
            // unchecked strings and read as null when absent.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
