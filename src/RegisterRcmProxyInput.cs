using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Represents the input to register RCM proxy.
    /// </summary>
    public class RegisterRcmProxyInput : RegisterAgentInputBase
    {
        /// <summary>
        /// IpAddresses starts empty so addresses can be added without a null check. The setter can
        /// still assign null.
        /// </summary>
        public RegisterRcmProxyInput()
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
        /// Gets or sets the NAT IP address of the proxy agent.
        /// </summary>
        public string NatIpAddress { get; set; }

        /// <summary>
        /// gets or sets the port.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the client authentication type.
        /// </summary>
        public string ClientAuthenticationType { get; set; }

        /// <summary>
        /// Gets or sets RCM proxy auth details.
        /// </summary>
        public RcmProxyAuthDetails RcmProxyAuthDetails { get; set; }

        /// <summary>
        /// Gets or sets the mobility agent configuration folder.
        /// </summary>
        public string MobilityAgentConfigFolder { get; set; }

        /// <summary>
        /// Gets or sets the subscription id.
        /// </summary>
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets the resource group.
        /// </summary>
        public string ResourceGroup { get; set; }

        /// <summary>
        /// Gets or sets the Physical site.
        /// </summary>
        public string PhysicalSite { get; set; }

        /// <summary>
        /// Gets or sets the credential-less account id.
        /// </summary>
        public string CredentialLessRunAsAccountId { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Every string field and RcmProxyAuthDetails stay null until set. No masking callback
            // is passed, so every field is formatted as held.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
