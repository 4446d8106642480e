using System;
using System.Linq;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Resource and throughput figures for a process server. Each status string sits beside its
    /// numeric figure. The figures are plain long or double, so a missing member reads as 0, while
    /// the two nullable timestamps read as null.
    /// </summary>
    [DataContract]
    public class ProcessServerStats
    {
        public ProcessServerStats()
        { }

        [DataMember]
        public long SystemLoad { get; set; }

        [DataMember]
        public string SystemLoadStatus { get; set; }

        [DataMember]
        public double ProcessorUsagePercentage { get; set; }

        [DataMember]
        public string ProcessorUsageStatus { get; set; }

        [DataMember]
        public long TotalMemoryInBytes { get; set; }

        [DataMember]
        public long AvailableMemoryInBytes { get; set; }

        [DataMember]
        public long UsedMemoryInBytes { get; set; }

        [DataMember]
        public double MemoryUsagePercentage { get; set; }

        [DataMember]
        public string MemoryUsageStatus { get; set; }

        [DataMember]
        public long TotalSpaceInBytes { get; set; }

        [DataMember]
        public long AvailableSpaceInBytes { get; set; }

        [DataMember]
        public long UsedSpaceInBytes { get; set; }
        
        /// <summary>
        /// This is named as free rather than used share, unlike the processor and memory
        /// percentages beside it.
        /// </summary>
        [DataMember]
        public double FreeSpacePercentage { get; set; }

        [DataMember]
        public string DiskUsageStatus { get; set; }

        [DataMember]
        public long ThroughputUploadPendingDataInBytes { get; set; }

        [DataMember]
        public long ThroughputInBytes { get; set; }

        [DataMember]
        public string ThroughputStatus { get; set; }

        /// <summary>
        /// Time in UTC when stats is reported from source machine.
        /// </summary>
        [DataMember]
        public DateTime? StatsReportedTimeUtc { get; set; }

        /// <summary>
        /// Time in UTC when stats is calculated in service.
        /// </summary>
        [DataMember]
        public DateTime? StatsCalculatedTimeUtc { get; set; }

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
