using System;

namespace RcmContract
{
    /// <summary>
    /// Represent the process server's own health.
    /// </summary>
    public class ProcessServerComponentHealthMsg : ApplianceComponentHealthMsgBase
    {
        /// <summary>
        /// Byte counts are long so that sizes above 2,147,483,647 bytes (about 2 GiB) fit. The
        /// percentages are doubles.
        /// </summary>
        public ProcessServerComponentHealthMsg()
        {
        }

        /// <summary>
        /// Gets or sets the system load.
        /// </summary>
        public long SystemLoad { get; set; }

        /// <summary>
        /// Gets or sets the system load status.
        /// </summary>
        public string SystemLoadStatus { get; set; }

        /// <summary>
        /// Gets or sets processor usage percentage.
        /// </summary>
        public double ProcessorUsagePercentage { get; set; }

        /// <summary>
        /// Gets or sets processor usage status.
        /// </summary>
        public string ProcessorUsageStatus { get; set; }

        /// <summary>
        /// gets or sets the total memory size in bytes
        /// </summary>
        public long TotalMemoryInBytes { get; set; }

        /// <summary>
        /// gets or sets the available memory size in bytes
        /// </summary>
        public long AvailableMemoryInBytes { get; set; }

        /// <summary>
        /// gets or sets the used memory size in bytes
        /// </summary>
        public long UsedMemoryInBytes { get; set; }

        /// <summary>
        /// gets or sets the percentage of total memory used.
        /// </summary>
        public double MemoryUsagePercentage { get; set; }

        /// <summary>
        /// gets or sets the memory usage status and advisories.
        /// </summary>
        public string MemoryUsageStatus { get; set; }

        /// <summary>
        /// gets or sets the total space in bytes.
        /// </summary>
        public long TotalSpaceInBytes { get; set; }

        /// <summary>
        /// gets or sets the available space in bytes.
        /// </summary>
        public long AvailableSpaceInBytes { get; set; }

        /// <summary>
        /// gets or sets the used space in bytes.
        /// </summary>
        public long UsedSpaceInBytes { get; set; }

        /// <summary>
        /// gets the percentage of free space available.
        /// </summary>
        public double FreeSpacePercentage { get; set; }

        /// <summary>
        /// gets or sets the disk usage status and advisories.
        /// </summary>
        public string DiskUsageStatus { get; set; }

        /// <summary>
        /// Gets or sets number of bytes pending to be uploaded from cache to link cache.
        /// </summary>
        public long ThroughputUploadPendingDataInBytes { get; set; }

        /// <summary>
        /// Gets or sets the number of bytes received by all data receivers.
        /// </summary>
        public long ThroughputInBytes { get; set; }

        /// <summary>
        /// Gets or sets the status and advisories.
        /// </summary>
        public string ThroughputStatus { get; set; }

        /// <summary>
        /// A TimeSpan with no default, so an unset delay reads as TimeSpan.Zero.
        /// </summary>
        public TimeSpan DelayInPostingStats { get; set; }

        /// <summary>
        /// The status strings stay null until set. No masking callback is passed, so every field is
        /// formatted as held.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
