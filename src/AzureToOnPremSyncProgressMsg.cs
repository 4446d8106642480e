/*
 * Checks a sync-progress message by running only the base class checks, adding none of its own,
 * and formats it through RcmSafeToString.
 */
using System.Text;

namespace RcmContract
{
    public class AzureToOnPremSyncProgressMsg : SourceAgentSyncProgressMsgBase
    {
        /// <inheritdoc />
        public override bool Validate(out string validationMsg)
        {
            bool result = true;
            StringBuilder validationMsgBuilder = new StringBuilder();

            string msg;
            // A base failure keeps its text followed by a blank line; on success the returned
            // message is empty.
            if (!base.Validate(out msg))
            {
                result = false;
                validationMsgBuilder.AppendLine(msg);
                validationMsgBuilder.AppendLine();
            }

            validationMsg = validationMsgBuilder.ToString();
            return result;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
