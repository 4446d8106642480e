namespace RcmContract
{
    /// <summary>
    /// Represents the details of a software downloaded from the appliance.
    /// </summary>
    public class SoftwareDownloadFromApplianceDetails
    {
        /// <inheritdoc/>
        public override string ToString()
        {
            // No callback is passed, so the helper formats this object without replacing any
            // member.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
