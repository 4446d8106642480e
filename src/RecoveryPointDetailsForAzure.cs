/*
 * Describes one recovery point by its id, time and type, plus the disks and machines it covers;
 * both id lists start empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class RecoveryPointDetailsForAzure
    {
        public RecoveryPointDetailsForAzure()
        {
            DiskIds = new List<string>();
            MachineIds = new List<string>();
        }

        [DataMember]
        public string RecoveryPointId { get; set; }

        /// <summary>
        /// This is not nullable, so an instance that never sets it carries DateTime.MinValue rather
        /// than a marker for an unknown time.
        /// </summary>
        [DataMember]
        public DateTime RecoveryPointTime { get; set; }

        [DataMember]
        public string RecoveryPointType { get; set; }

        /// <summary>
        /// The Order values put DiskIds and then MachineIds after the three unordered members on
        /// the wire.
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> DiskIds { get; set; }

        [DataMember(Order = 3)]
        public List<string> MachineIds { get; set; }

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
