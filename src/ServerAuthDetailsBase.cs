namespace RcmContract
{
    /// <summary>
    /// Server auth details.
    /// </summary>
    public class ServerAuthDetailsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServerAuthDetailsBase"/> class.
        /// </summary>
        public ServerAuthDetailsBase()
        {
        }

        /// <summary>
        /// Gets or sets server cert signing authority.
        /// </summary>
        public string ServerCertSigningAuthority { get; set; }

        /// <summary>
        /// Gets or sets server cert thumbprint.
        /// </summary>
        public string ServerCertThumbprint { get; set; }

        /// <summary>
        ///  Gets or sets server rollover cert thumbprint.
        /// </summary>
        public string ServerRolloverCertThumbprint { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Thumbprints and the signing authority are not blanked. ProcessServerAuthDetails
            // overrides ToString the same way so the formatter sees the derived type.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
