namespace RcmContract
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture inputs for modify reprotect policy
    /// </summary>
    [DataContract]
    public class ModifyReprotectPolicyInput
    {
        /// <summary>
        /// Gets or sets ReprotectPolicyId
        /// </summary>
        [DataMember]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets WorkflowId
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            // Unlike the create input, this carries a WorkflowId. It is null when absent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets AppConsistencyInterval.
        /// </summary>
        [DataMember]
        public TimeSpan AppConsistencyInterval
        {
            // Unset intervals are TimeSpan.Zero, not the policy's current value. The type cannot
            // tell "unchanged" from "zero".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets CrashConsistencyInterval.
        /// </summary>
        [DataMember]
        public TimeSpan CrashConsistencyInterval
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsMultiVmConsistencyEnabled.
        /// </summary>
        [DataMember]
        public bool IsMultiVmConsistencyEnabled
        {
            // Defaults to false when absent, which is indistinguishable from an explicit false.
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
