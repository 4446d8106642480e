namespace RcmContract
{
    /// <summary>
    /// The trigger VMware to azure protection pair health message.
    /// </summary>
    public class TriggerCbtVMwareToAzureProtectionPairHealthMsg
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // Declares no fields, so an instance carries only its type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
