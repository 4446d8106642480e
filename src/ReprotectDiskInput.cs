namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture per disk reprotect Input
    /// </summary>
    [DataContract]
    public class ReprotectDiskInput
    {
        /// <summary>
        /// Gets or sets SourceDiskId.
        /// </summary>
        [DataMember]
        public string SourceDiskId
        {
            // Unordered members serialize alphabetically, so moving these declarations does not
            // change the wire layout.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets TargetDiskId.
        /// </summary>
        [DataMember]
        public string TargetDiskId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets LogStorageAccountId.
        /// </summary>
        [DataMember]
        public string LogStorageAccountId
        {
            // Null when absent; no id format is checked here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SrsProtectedDiskName
        /// </summary>
        [DataMember]
        public string SrsProtectedDiskName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets HostLevelDiskPath.
        /// </summary>
        [DataMember(Order = 1)]
        public string HostLevelDiskPath
        {
            // Order = 1 places this after all unordered members. Payloads without it still
            // deserialize with the path null.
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
