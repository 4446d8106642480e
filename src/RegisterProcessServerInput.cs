using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Input contract to register a process server.
    /// </summary>
    public class RegisterProcessServerInput : RegisterAgentInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterProcessServerInput"/> class.
        /// </summary>
        public RegisterProcessServerInput()
        {
            // Starts with an empty list so callers can Add without a null check. Port stays 0 and
            // the folders stay null until they are set.
            this.IpAddresses = new List<string>();
        }

        /// <summary>
        /// Gets or sets mount path for the log file directory.
        /// </summary>
        public string LogRootFolder { get; set; }

        /// <summary>
        /// Gets or sets mount path for the telemetry file directory.
        /// </summary>
        public string TelemetryRootFolder { get; set; }

        /// <summary>
        /// Gets or sets IP addresses for the process server.
        /// </summary>
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// Gets or sets NAT IP address for the PS.
        /// </summary>
        public string NatIpAddress { get; set; }

        /// <summary>
        /// Gets or sets port number where HTTPS is enabled for data transport.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets Process server auth details.
        /// </summary>
        public ProcessServerAuthDetails ProcessServerAuthDetails { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; the folders, IP addresses, port and cert thumbprints
            // in ProcessServerAuthDetails are left for RcmSafeToString to render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
