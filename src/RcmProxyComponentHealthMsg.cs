/*
 * Reports RCM proxy health using only members inherited from ApplianceComponentHealthMsgBase;
 * ToString delegates to RcmSafeToString.
 */
namespace RcmContract
{
    /// <summary>
    /// RCM proxy's health.
    /// </summary>
    public class RcmProxyComponentHealthMsg : ApplianceComponentHealthMsgBase
    {
        public RcmProxyComponentHealthMsg()
        {
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
