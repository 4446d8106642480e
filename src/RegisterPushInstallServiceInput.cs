namespace RcmContract
{
    /// <summary>
    /// The input to register push install service.
    /// </summary>
    public class RegisterPushInstallServiceInput : RegisterAgentInputBase
    {
        /// <summary>
        /// Adds no fields to RegisterAgentInputBase. The type alone marks the input as belonging to
        /// the push install service.
        /// </summary>
        public RegisterPushInstallServiceInput()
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
