/*
 * Data contract payload for registering a gateway service, with the same four strings as
 * GatewayServiceDetails: id, queue name, connection string secret name and key vault URI; it
 * defines no equality of its own.
 */
using System.Runtime.Serialization;

namespace RcmContract {
    /// <summary>
    /// Arguments supplied when registering a gateway service
    /// </summary>
    [DataContract]
    public class RegisterGatewayServiceInput {
        public RegisterGatewayServiceInput() {
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string QueueName { get; set; }

        [DataMember]
        public string ServiceBusConnectionStringSecretName { get; set; }

        [DataMember]
        public string AzureKeyVaultUri { get; set; }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
