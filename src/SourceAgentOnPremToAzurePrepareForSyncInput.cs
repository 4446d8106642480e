/*
 * Names the source disk to prepare for sync, with ToString through the shared safe helper.
 */
namespace RcmContract
{
    public class SourceAgentOnPremToAzurePrepareForSyncInput
    {
        public string SourceDiskId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
