/*
 * Reports push install service health with only the members inherited from
 * ApplianceComponentHealthMsgBase; ToString delegates to RcmSafeToString.
 */
namespace RcmContract
{
    /// <summary>
    /// Push install service's health.
    /// </summary>
    public class PushInstallServiceComponentHealthMsg : ApplianceComponentHealthMsgBase
    {
        public PushInstallServiceComponentHealthMsg()
        {
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
