using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Used in notification API. Contains the resync completion status of a single VM.
    /// </summary>
    [DataContract]
    public class RcmReplicationPairResyncCompletionMsg
    {
        /// <summary>
        /// Initializes a new instance of the RcmReplicationPairResyncCompletionMsg class.
        /// </summary>
        public RcmReplicationPairResyncCompletionMsg()
        {
            // Empty for objects built in code. The list is null after deserialization if the
            // payload omits it, since the constructor is not run.
            this.ResyncErrors = new List<RcmError>();
        }

        /// <summary>
        /// Gets or sets source machine id.
        /// </summary>
        [DataMember]
        public string SourceMachineId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets source disk id.
        /// </summary>
        [DataMember]
        public string SourceDiskId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets target machine id.
        /// </summary>
        [DataMember]
        public string TargetMachineId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets target disk id.
        /// </summary>
        [DataMember]
        public string TargetDiskId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets status of this notification.
        /// </summary>
        [DataMember]
        public string Status
        {
            // Per-pair status. Nothing links it to ResyncErrors, so errors may be present whatever
            // this value is.
            get; set;
        }

        /// <summary>
        /// Gets or sets the percentage of data matched. Value will be between 0 and 100.
        /// </summary>
        [DataMember]
        public int MatchedBytesRatio
        {
            // The setter does not check the 0 to 100 range. For example, 300 of 1200 bytes matched
            // gives 25.
            get; set;
        }

        /// <summary>
        /// Gets or sets the elapsed time.
        /// </summary>
        [DataMember]
        public TimeSpan ElapsedTime
        {
            // TimeSpan.Zero when unset or absent.
            get; set;
        }

        /// <summary>
        /// Gets or sets resync errors.
        /// </summary>
        [DataMember]
        public List<RcmError> ResyncErrors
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
