namespace RcmContract
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Contract to capture inputs for Reprotect a pair.
    /// </summary>
    [DataContract]
    public class ReprotectInput
    {
        /// <summary>
        /// Constructor for ReprotectInput.
        /// </summary>
        public ReprotectInput()
        {
            // Empty for objects built in code. Deserialization skips this constructor, so the list
            // is null if the payload omits it.
            this.ReprotectDisks = new List<ReprotectDiskInput>();
        }

        /// <summary>
        /// Gets or sets WorkflowId
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            // All ids below are independent strings and are null when absent; no member is marked
            // required.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ReprotectId.
        /// </summary>
        [DataMember]
        public string ReprotectId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ReprotectPolicyId.
        /// </summary>
        [DataMember]
        public string ReprotectPolicyId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ReprotectAgentId.
        /// </summary>
        [DataMember]
        public string ReprotectAgentId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SourceMachineId.
        /// </summary>
        [DataMember]
        public string SourceMachineId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SrsProtectedVmId.
        /// </summary>
        [DataMember]
        public string SrsProtectedVmId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ArmId for vm
        /// </summary>
        [DataMember]
        public string VmArmId
        {
            // Plain string; not validated as an ARM id here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ReprotectDisks.
        /// </summary>
        [DataMember]
        public List<ReprotectDiskInput> ReprotectDisks
        {
            // Nothing here checks that disks are free of duplicates or match the source machine.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Message queue settings associated with this pair
        /// </summary>
        [DataMember]
        public MsgQueueSettings MsgQueueSettings
        {
            // Null unless set; no default queue settings are supplied.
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
