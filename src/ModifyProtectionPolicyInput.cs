using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input for modify protection policy operations.
    /// </summary>
    [DataContract]
    public class ModifyProtectionPolicyInput
    {
        /// <summary>
        /// Gets the protection group id
        /// </summary>
        [DataMember]
        public string ProtectionGroupId { get; set; }

        /// <summary>
        /// Gets the Workflow identifier.
        /// </summary>
        [DataMember]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets the application consistency interval
        /// </summary>
        [DataMember]
        public TimeSpan AppConsistencyInterval { get; set; }

        /// <summary>
        /// Gets the crash consistency interval
        /// </summary>
        [DataMember]
        public TimeSpan CrashConsistencyInterval { get; set; }

        /// <summary>
        /// Gets a value indicating whether multi Vm consistency is enabled
        /// </summary>
        [DataMember]
        public bool IsMultiVmConsistencyEnabled { get; set; }

        /// <summary>
        /// Gets the retention period
        /// </summary>
        [DataMember]
        public TimeSpan RetentionPeriod { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // The three intervals are TimeSpan values, written by DataContractSerializer as
            // xs:duration. An omitted interval reads as TimeSpan.Zero and an omitted bool as
            // false, so zero and unset look the same here.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
