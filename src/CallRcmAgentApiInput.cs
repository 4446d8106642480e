namespace RcmContract
{
    /// <summary>
    /// Represents the input to rcm proxy plugin call rcm proxy apis.
    /// Generic plugin described for future extensions.
    /// </summary>
    public class CallRcmAgentApiInput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CallRcmAgentApiInput"/> class.
        /// </summary>
        public CallRcmAgentApiInput()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Gets or sets name of the api to invoked. Eg. GetRcmAgentSettingsByBiosId.
        /// </summary>
        public string ApiName { get; set; }

        /// <summary>
        /// Gets or sets the input to api in the form of json string.
        /// </summary>
        public string ApiInput { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // ApiInput holds JSON that is already serialized, so this type never checks its
            // content. ApiName and ApiInput both stay null until set.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
