namespace RcmContract
{
    /// <summary>
    /// Auto-upgrade schedule of the mobility agent.
    /// </summary>
    public class MobilityAgentAutoUpgradeSchedule
    {
        public override string ToString()
        {
            // Nothing is masked; a serialization failure returns a message naming the type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
