/*
 * Details of an agent used for reprotect: its id, name, version, install location, service names
 * and two nullable UTC timestamps. It has no Equals override, so instances compare by reference.
 */
using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class ReprotectAgentDetails 
    {
        #region DataMembers

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string AgentVersion { get; set; }

        [DataMember]
        public string InstallationLocation { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string ServiceDisplayName { get; set; }

        /// <summary>
        /// Nullable here, so a missing heartbeat stays null rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? LastHeartbeatUtc { get; set; }

        [DataMember]
        public DateTime? UnregisterCallReceivedTimeUtc { get; set; }

        #endregion

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
