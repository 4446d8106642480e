using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the input to job to download content to push install service.
    /// </summary>
    public class DownloadSoftwareJobInput
    {
        /// <summary>
        /// DownloadDetails starts empty so callers can add entries without a null check. The setter
        /// can still replace it with null.
        /// </summary>
        public DownloadSoftwareJobInput()
        {
            // Keys are file names, so each file name can hold only one download link.
            this.DownloadDetails = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the type of download link.
        /// </summary>
        public string DownloadLinkType { get; set; }

        /// <summary>
        /// Gets or sets the dictionary having file name as a key and the corresponding download link as value.
        /// </summary>
        public Dictionary<string, string> DownloadDetails { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
