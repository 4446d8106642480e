namespace RcmContract
{
    /// <summary>
    /// The trigger VMware to AzStackHCI protection pair health message.
    /// </summary>
    public class TriggerCbtVMwareToAzStackHCIProtectionPairHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // No members; nothing is carried beyond the message type itself.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
