namespace RcmContract
{
    /// <summary>
    /// The input to modify push install service. 
    /// </summary>
    public class ModifyPushInstallServiceInput : ModifyAgentInputBase
    {
        /// <summary>
        /// Adds no fields to ModifyAgentInputBase. The type alone marks the input as belonging to
        /// the push install service.
        /// </summary>
        public ModifyPushInstallServiceInput()
        {
            // Nothing to do.
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
