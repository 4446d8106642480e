namespace RcmContract
{
    /// <summary>
    /// Represents the response to azureAuthorizeCsStackRequest.
    /// </summary>
    public class OnPremToAzureAuthorizeCsStackResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPremToAzureAuthorizeCsStackResponse"/> class.
        /// </summary>
        public OnPremToAzureAuthorizeCsStackResponse()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets response status.
        /// </summary>
        public string ResponseStatus { get; set; }

        // the following fields are added for HMAC authz

        /// <summary>
        /// Gets or sets the response action.
        /// </summary>
        public string ResponseAction { get; set; }

        /// <summary>
        /// Gets or sets the response nonce.
        /// </summary>
        public string ResponseNonce { get; set; }

        /// <summary>
        /// Gets or sets the reply signature.
        /// </summary>
        public string ReplySignature { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // All four response fields are plain strings with no defaults. Each stays null unless
            // the responder fills it, so readers must handle null.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
