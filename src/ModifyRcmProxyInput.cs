using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the input to modify RCM proxy web service.
    /// </summary>
    public class ModifyRcmProxyInput : ModifyAgentInputBase
    {
        /// <summary>
        /// IpAddresses starts empty so addresses can be added without a null check.
        /// </summary>
        public ModifyRcmProxyInput()
        {
            // Port is an int, so this type does not enforce the 0 to 65535 range, and an unset
            // port reads as 0.
            this.IpAddresses = new List<string>();
        }

        /// <summary>
        /// Gets or sets IP addresses of the proxy agent.
        /// </summary>
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// gets or sets the port.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the NAT IP address of the proxy agent.
        /// </summary>
        public string NatIpAddress { get; set; }

        /// <summary>
        /// Gets or sets RCM proxy auth details.
        /// </summary>
        public RcmProxyAuthDetails RcmProxyAuthDetails { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // NatIpAddress and RcmProxyAuthDetails stay null until set.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
