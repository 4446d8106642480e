namespace RcmContract
{
    /// <summary>
    /// The trigger HyperV to AzStackHCI protection pair health message.
    /// </summary>
    public class TriggerCbtHyperVToAzStackHCIProtectionPairHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // Empty message type; an instance carries no data of its own.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
