using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Availability of one monitoring component for a source machine. Both timestamps are nullable,
    /// so a missing value reads as unknown rather than DateTime.MinValue. IsMonitoringApplicable is
    /// a plain bool, so a payload without it deserializes as false. No member sets Order, so all
    /// are written alphabetically by name.
    /// </summary>
    [DataContract]
    public class MonitoringAvailabilityDetails
    {
        [DataMember]
        public string SourceMachineId { get; set; }

        [DataMember]
        public string VmArmId { get; set; }

        [DataMember]
        public string MonitoringComponent { get; set; }

        /// <summary>
        /// Time at which last we received availability ping. If null, it's expected to be treated as unknown.
        /// </summary>
        [DataMember]
        public DateTime? AvailabilityTimeUtc { get; set; }

        /// <summary>
        /// Time isn which this data was computed. If null, it's expected to be treated as unknown.
        /// </summary>
        [DataMember]
        public DateTime? ComputedTimeUtc { get; set; }

        /// <summary>
        /// Flag represents whether monitoring is applicable for this VM (In case of replicating via managed disk, we will be no monitoring for vm, in case of backup and vm is stopped)..
        /// </summary>
        [DataMember]
        public bool IsMonitoringApplicable { get; set; }

        /// <summary>
        /// Vm State.
        /// </summary>
        [DataMember]
        public string VmState { get; set; }

        /// <summary>
        /// Protection State.
        /// </summary>
        [DataMember]
        public string ProtectionState { get; set; }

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
