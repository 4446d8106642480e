using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Input contract to modify process server settings.
    /// </summary>
    public class ModifyProcessServerInput : ModifyAgentInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyProcessServerInput"/> class.
        /// </summary>
        public ModifyProcessServerInput()
        {
            // Starts with an empty list so callers can Add without a null check. Port stays 0
            // until it is set.
            this.IpAddresses = new List<string>();
        }

        /// <summary>
        /// Gets or sets IP addresses of the process server.
        /// </summary>
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// Gets or sets port number.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets NatIp address.
        /// </summary>
        public string NatIpAddress { get; set; }

        /// <summary>
        /// Gets or sets process server auth details.
        /// </summary>
        public ProcessServerAuthDetails ProcessServerAuthDetails { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; the IP addresses, port and cert thumbprints are left
            // for RcmSafeToString to render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
