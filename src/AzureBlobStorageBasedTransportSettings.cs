using System;

namespace RcmContract
{
    /// <summary>
    /// Block BLOB storage based transport settings.
    /// </summary>
    public class AzureBlobStorageBasedTransportSettings
    {
        /// <summary>
        /// Gets or sets storage account ARM id.
        /// </summary>
        public string StorageAccountArmId { get; set; }

        /// <summary>
        /// Gets or sets container name.
        /// </summary>
        public string ContainerName { get; set; }

        /// <summary>
        /// Gets or sets BLOB container Sas Uri.
        /// </summary>
        public string BlobContainerSasUri { get; set; }

        /// <summary>
        /// Gets or sets Sas Uri expiration time.
        /// </summary>
        public long SasUriExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets Log Storage Account Type.
        /// </summary>
        public string LogStorageAccountType { get; set; }

        /// <summary>
        /// Gets or sets Log Storage Blob Type.
        /// </summary>
        public string LogStorageBlobType { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // The container SAS URI grants access by itself, so it is blanked. The account id,
            // container name and expiry time stay visible.
            return RcmDataContractUtils.RcmSafeToString(
                                this,
                                (objectCopy) =>
                                {
                                    // Uses a fixed marker rather than null, so the output still
                                    // shows that the field existed but was hidden.
                                    objectCopy.BlobContainerSasUri = "<Removed>";
                                    // Returns the same instance the delegate received, after the
                                    // one field has been overwritten.
                                    return objectCopy;
                                });
        }
    }
}
