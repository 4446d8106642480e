using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Protection state of one machine in the Azure to on-premises direction, with its per-pair
    /// entries in ReplicationPairs. Unlike RcmProtectionPairDetails, no member sets Order, so all
    /// are written alphabetically by name.
    /// </summary>
    [DataContract]
    public class RcmAzureToOnPremProtectionPairDetails
    {
        public RcmAzureToOnPremProtectionPairDetails()
        {
            // The four lists start empty only for objects built in code. DataContractSerializer
            // skips the constructor when reading, so any list the payload omits stays null.
            ReplicationPairs = new List<RcmAzureToOnPremReplicationPairDetails>();
            HealthIssues = new List<HealthIssue>();
            MonitoringAvailabilityDetails = new List<MonitoringAvailabilityDetails>();
            DiskDetails = new List<MachineDetails.DiskDetails>();
        }

        /// <summary>
        /// Source Machine ARM Id.
        /// </summary>
        [DataMember]
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Target Machine ARM Id.
        /// </summary>
        [DataMember]
        public string TargetServerId { get; set; }

        /// <summary>
        /// This is nullable, so a null value is kept apart from a real 0 percent.
        /// </summary>
        [DataMember]
        public int? ResyncProgressPercentage { get; set; }

        [DataMember]
        public string CorrelationId { get; set; }

        /// <summary>
        /// We inherit the behaviour of source agent for this and only store what we get from agent
        /// </summary>
        [DataMember]
        public string InitialReplicationCompletionStatus { get; set; }


        [DataMember]
        public string ResyncProgressType { get; set; }

        /// <summary>
        /// This is a plain bool, so a payload without it reads as false.
        /// </summary>
        [DataMember]
        public bool IsManualResyncRequired { get; set; }

        [DataMember]
        public List<RcmAzureToOnPremReplicationPairDetails> ReplicationPairs { get; set; }

        [DataMember]
        public List<HealthIssue> HealthIssues { get; set; }

        [DataMember]
        public bool IsResyncInProgress { get; set; }

        [DataMember]
        public List<MonitoringAvailabilityDetails> MonitoringAvailabilityDetails { get; set; }

        [DataMember]
        public List<MachineDetails.DiskDetails> DiskDetails { get; set; }

        /// <summary>
        /// Nothing here creates this object, so it may be null.
        /// </summary>
        [DataMember]
        public SourceAgentExtendedDetails SourceAgentExtendedDetails { get; set; }

        /// <summary>
        /// Calculated at RCM as sum of all the pairs at engine level.
        /// </summary>
        [DataMember]
        public long ResyncProcessedBytes { get; set; }

        /// <summary>
        /// Calculated at RCM as sum of all the pairs at engine level.
        /// </summary>
        [DataMember]
        public long ResyncTransferredBytes { get; set; }

        /// <summary>
        /// Serializes the object to protect against PII information leaks
        /// </summary>
        /// <returns>A string representation of the object's properties</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
