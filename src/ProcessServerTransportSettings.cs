using System;
using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Transport settings for client.
    /// </summary>
    public class ProcessServerTransportSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessServerTransportSettings"/> class.
        /// </summary>
        public ProcessServerTransportSettings()
        {
            // Starts with an empty list so callers can Add without a null check.
            this.IpAddresses = new List<string>();
        }

        /// <summary>
        /// Gets or sets unique process server identifier.
        /// </summary>
        public string Id
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets friendly name of process server.
        /// </summary>
        public string FriendlyName
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets version of the agent.
        /// </summary>
        public string AgentVersion
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets IP addresses of the process server.
        /// </summary>
        public List<string> IpAddresses
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Nat IP address if there is a nat device between process server and the protected machine.
        /// </summary>
        public string NatIpAddress
        {
            // Holds a value only when a NAT device sits between the process server and the
            // protected machine.
            get; set;
        }

        /// <summary>
        /// Gets or sets port number where data transport to process server is enabled.
        /// </summary>
        public int Port
        {
            // Defaults to 0 until set; no range check is made here.
            get; set;
        }

        /// <summary>
        /// Gets or sets mount path for log file directory.
        /// </summary>
        public string LogRootFolder
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets mount path for telemetry file directory.
        /// </summary>
        public string TelemetryRootFolder
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Process server auth details.
        /// </summary>
        public ProcessServerAuthDetails ProcessServerAuthDetails
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No fields are masked here. IP addresses, port, folders and the auth details are left
            // for RcmSafeToString to render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
