namespace RcmContract
{
    /// <summary>
    /// Represents the output of job to fetch distro details.
    /// </summary>
    public class FetchDistroDetailsJobOutput
    {
        /// <summary>
        /// DistroName has no default and stays null until the job sets it.
        /// </summary>
        public FetchDistroDetailsJobOutput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets the distro name of linux VM.
        /// </summary>
        public string DistroName { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
