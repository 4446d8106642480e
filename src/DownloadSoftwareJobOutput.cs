using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the output of job to download content to push install service.
    /// </summary>
    public class DownloadSoftwareJobOutput
    {
        /// <summary>
        /// The dictionary starts empty so results can be added without a null check.
        /// </summary>
        public DownloadSoftwareJobOutput()
        {
            // Keys are file names, so each file name can hold only one downloaded-software entry.
            this.DownloadedSoftwareDetails = new Dictionary<string, SoftwareDownloadFromApplianceDetails>();
        }

        /// <summary>
        /// Gets or sets the dictionary having file name as the key and json object holding downloaded software details as the value.
        /// </summary>
        public Dictionary<string, SoftwareDownloadFromApplianceDetails> DownloadedSoftwareDetails { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
