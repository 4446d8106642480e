/*
 * Identifies one node that takes part in multi-VM consistency by id, name and certificate
 * thumbprint, with ToString routed through the shared safe helper.
 */
namespace RcmContract
{
    public class OnPremToAzureMultiVmConsistencyParticipatingNode
    {
        public OnPremToAzureMultiVmConsistencyParticipatingNode()
        {
        }

        public string Id { get; set; }

        public string Name { get; set; }

        public string CertificateThumbprint { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
