/*
 * Carries the control path transport settings for switching appliance, with ToString through the
 * shared safe helper.
 */
namespace RcmContract
{
    public class SourceAgentOnPremToAzureSwitchApplianceInput
    {
        public RcmProxyTransportSettings ControlPathTransportSettings { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
