namespace RcmContract
{
    /// <summary>
    /// Input contract to modify MARS settings.
    /// </summary>
    public class ModifyMarsInput : ModifyAgentInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyMarsInput"/> class.
        /// </summary>
        public ModifyMarsInput()
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; this type adds no members of its own beyond
            // ModifyAgentInputBase.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
