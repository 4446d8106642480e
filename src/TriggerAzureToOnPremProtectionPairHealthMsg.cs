namespace RcmContract
{
    /// <summary>
    /// The trigger azure to OnPrem protection pair health message.
    /// </summary>
    public class TriggerAzureToOnPremProtectionPairHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // No fields; the message holds no data beyond its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
