using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents RCM proxy specific get settings RCM to RCM Agent API web service input.
    /// </summary>
    public class GetRcmProxySettingsInput : GetSettingsInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRcmProxySettingsInput" /> class.
        /// </summary>
        public GetRcmProxySettingsInput()
        {
            // The list starts empty rather than null, so Ids can be added without a null check. A
            // setter may still assign null.
            this.ResponsiveSourceMachineIds = new List<string>();
        }

        /// <summary>
        /// Gets or sets list of responsive source machine Ids.
        /// </summary>
        public List<string> ResponsiveSourceMachineIds { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // No masking callback is passed, so every field is formatted as held.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
