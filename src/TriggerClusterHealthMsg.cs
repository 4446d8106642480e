namespace RcmContract
{
    /// <summary>
    /// The trigger cluster health message.
    /// </summary>
    public class TriggerClusterHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // No fields; an instance carries no data beyond its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
