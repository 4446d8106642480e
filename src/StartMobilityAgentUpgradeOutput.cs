namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture output of start source agent upgrade operation
    /// </summary>
    [DataContract]
    public class StartMobilityAgentUpgradeOutput
    {
        /// <summary>
        /// Constructor of StartMobilityAgentUpgradeOutput.
        /// </summary>
        public StartMobilityAgentUpgradeOutput()
        {
        }

        /// <summary>
        /// Information about the source agent(s), for which upgrade is invoked.
        /// </summary>
        [DataMember]
        public SourceAgentExtendedDetails SourceAgentDetails
        {
            // The empty constructor sets nothing, so the details stay null until set or read from
            // the payload.
            get;
            set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Delegated to the shared helper.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
