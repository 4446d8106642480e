namespace RcmContract
{
    using Newtonsoft.Json;

    /// <summary>
    /// The Trigger entity health monitoring message.
    /// </summary>
    public class TriggerEntityHealthMonitoringMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // Declares no fields; the message carries nothing beyond its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
