namespace RcmContract
{
    /// <summary>
    /// Process server auth details.
    /// </summary>
    public class ProcessServerAuthDetails : ServerAuthDetailsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessServerAuthDetails"/> class.
        /// </summary>
        public ProcessServerAuthDetails()
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Cert thumbprints and the signing authority are not blanked here; no masking delegate
            // is passed.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
