/*
 * Groups the details records of several on-premises component kinds into one data contract, with
 * one list per kind, so a single message can carry every registered component of each kind. The
 * constructor starts all six lists empty, so a newly built instance can be added to without null
 * checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class RcmComponentCollection
    {
        public RcmComponentCollection()
        {
            ProcessServers = new List<ProcessServerDetails>();
            PushInstallServers = new List<PushInstallServiceDetails>();
            RcmProxyservers = new List<RcmProxyDetails>();
            OnPremToAzureReplicationAgents = new List<OnPremToAzureReplicationAgentDetails>();
            ReprotectAgents = new List<ReprotectAgentDetails>();
            MarsServers = new List<MarsDetails>();
        }

        [DataMember]
        public List<ProcessServerDetails> ProcessServers { get; set; }

        [DataMember]
        public List<PushInstallServiceDetails> PushInstallServers { get; set; }

        [DataMember]
        public List<RcmProxyDetails> RcmProxyservers { get; set; }

        [DataMember]
        public List<OnPremToAzureReplicationAgentDetails> OnPremToAzureReplicationAgents { get; set; }

        [DataMember]
        public List<ReprotectAgentDetails> ReprotectAgents { get; set; }

        /// <summary>
        /// Order = 2 places this member after the five unordered ones when serialized, because
        /// members without an Order are written first, in alphabetical order of name.
        /// </summary>
        [DataMember(Order = 2)]
        public List<MarsDetails> MarsServers { get; set; }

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
