/*
 * Describes a gateway service by id, queue name, Service Bus connection string secret name and key
 * vault URI, and defines value equality over exactly these four strings so instances can serve as
 * dictionary or set keys.
 */
using System.Runtime.Serialization;

namespace RcmContract {
    [DataContract]
    public class GatewayServiceDetails {
        public GatewayServiceDetails() {
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string QueueName { get; set; }

        [DataMember]
        public string ServiceBusConnectionStringSecretName { get; set; }

        [DataMember]
        public string AzureKeyVaultUri { get; set; }

        public override bool Equals(object obj) {
            GatewayServiceDetails details = obj as GatewayServiceDetails;
            if (details == null) {
                return false;
            }

            return details.Id == this.Id &&
                   details.QueueName == this.QueueName &&
                   details.ServiceBusConnectionStringSecretName == this.ServiceBusConnectionStringSecretName &&
                   details.AzureKeyVaultUri == this.AzureKeyVaultUri;
        }

        public override int GetHashCode() {
            // Equal instances join to the same text, which keeps the hash consistent with Equals;
            // a null part joins as empty, and parts containing "_" can collide, which only weakens
            // hash spread.
            return string.Join("_",
                this.Id,
                this.QueueName,
                this.ServiceBusConnectionStringSecretName,
                this.AzureKeyVaultUri).GetHashCode();
        }

        public override string ToString() {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
