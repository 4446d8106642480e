/*
 * Holds the inputs for a mobility agent upgrade job as plain strings: the version to upgrade to,
 * and the type and details of its download link.
 */
namespace RcmContract
{
    public class OnPremToAzureMobilityAgentUpgradeJobInput
    {
        public OnPremToAzureMobilityAgentUpgradeJobInput()
        {
        }

        public string UpgradeableVersion
        {
            get;
            set;
        }

        public string DownloadLinkType
        {
            get;
            set;
        }

        public string DownloadLinkDetails
        {
            get;
            set;
        }
    }
}
