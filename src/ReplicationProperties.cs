namespace RcmContract
{
    /// <summary>
    /// Replication settings.
    /// </summary>
    public class ReplicationProperties
    {
        /// <summary>
        /// Gets or sets State Sub-folder path.
        /// </summary>
        public string ReplicationStateSubFolderPath { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; the sub-folder path is left for RcmSafeToString to
            // render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
