using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Contains the health info of appliance's components
    /// </summary>
    [DataContract]
    public class RcmApplianceHealthMsg
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RcmApplianceHealthMsg" /> class.
        /// </summary>
        /// <param name="applianceId">Unique appliance key.</param>
        public RcmApplianceHealthMsg(string applianceId)
        {
            // Stored as passed; null is not rejected.
            this.ApplianceId = applianceId;
            // Only HealthIssues gets an empty list, and every component detail below stays null
            // until set. Deserialization leaves even this list null when the member is missing.
            this.HealthIssues = new List<HealthIssue>();
        }

        /// <summary>
        /// Gets or sets appliance unique id
        /// </summary>
        [DataMember]
        public string ApplianceId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets list of health issues
        /// </summary>
        [DataMember]
        public List<HealthIssue> HealthIssues
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets different component specific infos
        /// </summary>
        [DataMember]
        public ProcessServerDetails ProcessServerDetails
        {
            // Each component detail may be null; nothing here requires any of them.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets different component specific infos
        /// </summary>
        [DataMember]
        public RcmProxyDetails RcmProxyDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets different component specific infos
        /// </summary>
        [DataMember]
        public PushInstallServiceDetails PushInstallServiceDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets different component specific infos
        /// </summary>
        [DataMember]
        public OnPremToAzureReplicationAgentDetails OnPremToAzureReplicationAgentDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets different component specific infos
        /// </summary>
        [DataMember]
        public ReprotectAgentDetails ReprotectAgentDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets different component specific infos
        /// </summary>
        [DataMember(Order = 2)]
        public MarsDetails MarsDetails
        {
            // Order = 2 serializes MarsDetails after all unordered members. Payloads without it
            // still deserialize, leaving it null.
            get;
            set;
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
