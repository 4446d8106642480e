namespace RcmContract {
    /// <summary>
    /// Describes the managed source disk for protection.
    /// </summary>
    public class SourceManagedDiskDetails {
        /// <summary>
        /// Unique identifier of the managed disk.
        /// </summary>
        public string ManagedDiskId { get; set; }

        /// <summary>
        /// Unique identifier of the managed disk snapshot.
        /// </summary>
        public string ManagedDiskSnapshotId { get; set; }

        /// <summary>
        /// Size of the managed disk.
        /// </summary>
        public long ManagedDiskSize { get; set; }
    }

    /// <summary>
    /// Describes the unmanaged source disk for protection.
    /// </summary>
    public class SourceUnmanagedDiskDetails {
        /// <summary>
        /// Azure blob uri of the protected disk.
        /// </summary>
        public string BlobUri { get; set; }

        /// <summary>
        /// Storage account Id for the blob of the protected disk.
        /// </summary>
        public string BlobStorageAccountId { get; set; }

        /// <summary>
        /// Optional field to specify snapshot of the unmanaged disk.
        /// </summary>
        public string BlobSnapshotId { get; set; }

        /// <summary>
        /// Size of the unmanaged disk.
        /// </summary>
        public long BlobSize { get; set; }
    }
}
