namespace RcmContract
{
    /// <summary>
    /// The trigger rcm appliance health message.
    /// </summary>
    public class TriggerRcmApplianceHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // Empty message type; an instance carries nothing but its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
