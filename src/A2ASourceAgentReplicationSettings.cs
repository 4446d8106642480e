/*
 * Renders these replication settings as text through RcmSafeToString.
 */
namespace RcmContract
{
    public class A2ASourceAgentReplicationSettings
    {
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
