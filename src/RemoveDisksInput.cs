using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input to remove disks
    /// </summary>
    [DataContract]
    public class RemoveDisksInput
    {
        /// <summary>
        /// Constructor for RemoveDisksInput
        /// </summary>
        public RemoveDisksInput()
        {
            // Empty for objects built in code, but null after deserialization if the payload omits
            // it. Duplicates and an empty list are not rejected here.
            this.DisksToRemove = new List<string>();
        }

        /// <summary>
        /// Gets or sets the workflow id
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the protection pair id
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Null when absent; nothing checks that the disks belong to this pair.
            get; set;
        }

        /// <summary>
        /// Gets or sets the disks to remove
        /// </summary>
        [DataMember]
        public List<string> DisksToRemove
        {
            get; set;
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
