/*
 * Provider context whose ProviderType is sealed to the VMwareCbt enum name, so derived classes
 * cannot change it.
 */
namespace RcmContract
{
    /// <summary>
    /// The VMware CBT message context.
    /// </summary>
    public class VMwareCbtMessageContext : PitProviderMessageContextBase
    {
        /// <inheritdoc />
        public sealed override string ProviderType => PitProviderType.VMwareCbt.ToString();

        /// <summary>
        /// Has no initial value; it stays null until a caller sets it.
        /// </summary>
        public string ProtectedVmId { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Formats through RcmDataContractUtils.RcmSafeToString.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
