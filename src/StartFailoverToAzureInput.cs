using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents start failover to azure input.
    /// </summary>
    [DataContract]
    public class StartFailoverToAzureInput
    {
        /// <summary>
        /// Constructor for StartFailoverToAzureInput
        /// </summary>
        public StartFailoverToAzureInput()
        {
            // Empty for objects built in code. The list is null after deserialization if the
            // payload omits it, as the constructor is not run.
            this.ManagedDiskInputs = new List<TargetManagedDiskInput>();
        }

        /// <summary>
        /// Gets or sets the protection pair id.
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the recovery point id.
        /// </summary>
        [DataMember]
        public string RecoveryPointId
        {
            // Null when absent; no recovery point is chosen by default here.
            get; set;
        }

        /// <summary>
        /// Gets or sets the hydration info.
        /// </summary>
        [DataMember]
        public HydrationToAzureInput HydrationInfo
        {
            // Null unless set; nothing here requires hydration input.
            get; set;
        }

        /// <summary>
        /// Gets or sets the failover workflow id.
        /// </summary>
        [DataMember]
        public string WorkflowId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the managed disk inputs when the VM is going to be migrated to managed disks.
        /// </summary>
        [DataMember(Order = 2)]
        public List<TargetManagedDiskInput> ManagedDiskInputs
        {
            // Order = 2 keeps this after the unordered members, so payloads without it still
            // deserialize.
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
