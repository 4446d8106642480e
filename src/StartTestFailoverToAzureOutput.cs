namespace RcmContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture output of start test failover to azure operation
    /// </summary>
    [DataContract]
    public class StartTestFailoverToAzureOutput
    {
        /// <summary>
        /// Constructor of StartTestFailoverToAzureOutput.
        /// </summary>
        public StartTestFailoverToAzureOutput()
        {
            // Fills only the obsolete DiskDetails, and TestFailoverDiskDetails stays null until
            // set. Both lists are null after deserialization when omitted.
            this.DiskDetails = new List<FailoverToAzureWorkflowDiskDetails>();
        }

        /// <summary>
        /// Gets or sets the recovery point details.
        /// </summary>
        [DataMember]
        public RecoveryPointDetailsForAzure RecoveryPoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets disk details.
        /// </summary>
        [DataMember]
        [System.Obsolete("This field is moved to TestFailoverDiskDetailsand will not filled up from 1802 release.")]
        public List<FailoverToAzureWorkflowDiskDetails> DiskDetails
        {
            // Marked obsolete in favour of TestFailoverDiskDetails. References to it compile with
            // a warning.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets disk details list.
        /// </summary>
        [DataMember(Order = 2)]
        public List<FailoverToAzureWorkflowDiskDetailsBase> TestFailoverDiskDetails
        {
            // Order = 2 and 3 come after all unordered members, so payloads lacking them still
            // deserialize with nulls.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hydration details.
        /// </summary>
        [DataMember(Order = 3)]
        public GuestStackFailoverHydrationDetails HydrationDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
