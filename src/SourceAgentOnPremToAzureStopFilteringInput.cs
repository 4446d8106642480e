/*
 * Names the source disk on which to stop filtering, with ToString through the shared safe helper.
 */
namespace RcmContract
{
    public class SourceAgentOnPremToAzureStopFilteringInput
    {
        public string SourceDiskId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
