namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture inputs for PE initiate operation.
    /// </summary>
    [DataContract]
    public class AzureToOnPremStartFinalReplicationCycleInput
    {
        /// <summary>
        /// Gets or sets protection pair Id
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Unordered members serialize alphabetically ahead of ordered ones, so declaration
            // order here does not change the wire layout.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets bookmark type
        /// </summary>
        [DataMember]
        public string BookmarkType
        {
            // Free-form string. No set of bookmark types is enforced here, and BookmarkId is not
            // checked against it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Bookmark Id
        /// </summary>
        [DataMember]
        public string BookmarkId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets workflow identifier
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets On-prem machine bios id
        /// </summary>
        [DataMember(Order = 2)]
        public string OnPremMachineBiosId
        {
            // Order = 2 puts this after the unordered members. A payload without it deserializes
            // with the bios id null.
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
