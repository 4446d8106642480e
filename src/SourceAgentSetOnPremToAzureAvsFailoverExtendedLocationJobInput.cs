/*
 * Holds the BIOS id of the failover VM and the failover target type for setting the AVS failover
 * extended location, with ToString through the shared safe helper.
 */
namespace RcmContract
{
    public class SourceAgentSetOnPremToAzureAvsFailoverExtendedLocationJobInput
    {
        public SourceAgentSetOnPremToAzureAvsFailoverExtendedLocationJobInput()
        {
        }
        


        public string FailoverVmBiosId { get; set; }

        public string FailoverTargetType { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
