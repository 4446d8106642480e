using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Contains source agent's (MT or Fabric/Azure agent) heartbeat information.
    /// </summary>
    [DataContract]
    public class RcmSourceAgentHeartbeatMsg
    {
        /// <summary>
        /// Initializes a new instance of the RcmSourceAgentHeartbeatMsg class.
        /// </summary>
        /// <param name="id">MT or agent id</param>
        /// <param name="lastHeartBeatUtc">Last heart beat time in Utc</param>
        public RcmSourceAgentHeartbeatMsg(string id, DateTime lastHeartBeatUtc)
        {
            // Null is not rejected. No parameterless constructor is needed, since
            // DataContractSerializer does not call one.
            this.Id = id;
            // Stored as passed. The Kind is not converted to UTC here, so callers must pass a UTC
            // time to match the name.
            this.LastHeartbeatUtc = lastHeartBeatUtc;
        }

        /// <summary>
        /// Gets or sets MT or agent id
        /// </summary>
        [DataMember]
        public string Id
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets last heart beat time
        /// </summary>
        [DataMember]
        public DateTime LastHeartbeatUtc
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
