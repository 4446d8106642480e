namespace RcmContract
{
    /// <summary>
    /// Request to authorize a CS stack. MachineId carries the stack Id, and the HMAC fields travel
    /// together with ClientSignature and ServerCertThumbprint.
    /// </summary>
    public class OnPremToAzureAuthorizeCsStackRequestInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureAuthorizeCsStackRequestInput"/> class.
        /// </summary>
        public OnPremToAzureAuthorizeCsStackRequestInput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets the CS Stack Id.
        /// </summary>
        public string MachineId { get; set; }

        /// <summary>
        /// Gets or sets the BIOS id.
        /// </summary>
        public string BiosId { get; set; }

        /// <summary>
        /// Gets or sets the FQDN.
        /// </summary>
        public string Fqdn { get; set; }

        /// <summary>
        /// Gets or sets client signature.
        /// </summary>
        public string ClientSignature { get; set; }

        /// <summary>
        /// Gets or sets the server certificate thumbprint.
        /// </summary>
        public string ServerCertThumbprint { get; set; }

        // the following fields are added for HMAC authz

        /// <summary>
        /// Gets or sets the HTTP method sign.
        /// </summary>
        public string HttpMethod { get; set; }

        /// <summary>
        /// Gets or sets the auth nonce.
        /// </summary>
        public string AuthNonce { get; set; }

        /// <summary>
        /// Gets or sets the authentication action.
        /// </summary>
        public string AuthAction { get; set; }

        /// <summary>
        /// Gets or sets the authentication version.
        /// </summary>
        public string AuthVersion { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Every field is a string with no default, so any field the caller does not fill stays
            // null. No masking callback is passed.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
