namespace RcmContract
{
    /// <summary>
    /// Input contract to register MARS.
    /// </summary>
    public class RegisterMarsInput : RegisterAgentInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterMarsInput"/> class.
        /// </summary>
        public RegisterMarsInput()
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; this type adds no members of its own beyond
            // RegisterAgentInputBase.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
