using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Details of one push install service machine. No member sets Order, so DataContractSerializer
    /// writes them alphabetically by name, and renaming a property changes its element name on the
    /// wire.
    /// </summary>
    [DataContract]
    public class PushInstallServiceDetails
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when reading, so defaults placed
        /// here would reach only instances built in code.
        /// </summary>
        public PushInstallServiceDetails()
        { }

        /// <summary>
        /// Id of the machine
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Friendly name for the machine
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Recovery services agent version
        /// </summary>
        [DataMember]
        public string AgentVersion { get; set; }

        /// <summary>
        /// Installed location of the recovery services agent
        /// </summary>
        [DataMember]
        public string InstallationLocation { get; set; }

        /// <summary>
        /// Service name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Service display name
        /// </summary>
        [DataMember]
        public string ServiceDisplayName { get; set; }

        /// <summary>
        /// Later time at UTC at which we received the heartbeat by recovery services agent
        /// </summary>
        [DataMember]
        public DateTime? LastHeartbeatUtc { get; set; }

        /// <summary>
        /// Last time we received call to update the details
        /// </summary>
        [DataMember]
        public DateTime? UnregisterCallReceivedTimeUtc { get; set; }

        /// <summary>
        /// Serializes the object to protect against PII information leaks
        /// </summary>
        /// <returns>A string representation of the object's properties</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
