namespace RcmContract
{
    /// <summary>
    /// The trigger on prem to azure protection pair health message.
    /// </summary>
    public class TriggerOnPremToAzureProtectionPairHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // No members; an instance holds no data beyond its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
