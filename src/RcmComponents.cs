/*
 * Holds at most one details record per component kind, the single-item counterpart of the
 * list-based collection. The constructor assigns nothing, so every reference starts null and
 * readers must check each one.
 */
using System.Runtime.Serialization;
using System.Security.AccessControl;

namespace RcmContract
{
    [DataContract]
    public class RcmComponents
    {
        public RcmComponents()
        { }

        /// <summary>
        /// None of these members sets an Order, so they are serialized in alphabetical order of
        /// name rather than in declaration order.
        /// </summary>
        [DataMember]
        public ProcessServerDetails ProcessServer { get; set; }

        [DataMember]
        public PushInstallServiceDetails PushInstallServer { get; set; }

        [DataMember]
        public MarsDetails MarsServer { get; set; }

        [DataMember]
        public RcmProxyDetails RcmProxyserver { get; set; }

        [DataMember]
        public OnPremToAzureReplicationAgentDetails OnPremToAzureReplicationAgent { get; set; }

        [DataMember]
        public ReprotectAgentDetails ReprotectAgent { get; set; }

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
