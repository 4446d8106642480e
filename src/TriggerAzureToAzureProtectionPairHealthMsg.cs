namespace RcmContract
{
    /// <summary>
    /// The trigger azure to azure protection pair health message.
    /// </summary>
    public class TriggerAzureToAzureProtectionPairHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // Declares no fields; an instance carries nothing beyond its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
