namespace RcmContract
{
    /// <summary>
    /// Input contract to get process server settings.
    /// </summary>
    public class GetProcessServerSettingsInput : GetSettingsInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetProcessServerSettingsInput"/> class.
        /// </summary>
        public GetProcessServerSettingsInput()
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; this type adds no members of its own beyond
            // GetSettingsInputBase.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
