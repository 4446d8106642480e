/*
 * Adds no members to ServerAuthDetailsBase; ToString delegates to RcmSafeToString without a
 * callback.
 */
namespace RcmContract
{
    public class RcmProxyAuthDetails : ServerAuthDetailsBase
    {
        public RcmProxyAuthDetails() 
        {
            // Nothing to do.
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
