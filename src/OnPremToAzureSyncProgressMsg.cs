/*
 * Validates a sync progress message by deferring to the base message checks, with ToString through
 * the shared safe helper.
 */
namespace RcmContract
{
    using System.Text;

    public class OnPremToAzureSyncProgressMsg : SourceAgentSyncProgressMsgBase
    {
        /// <summary>
        /// Returns true exactly when the base validation passes. On failure, the base text is
        /// followed by a blank line; on success, the message is an empty string.
        /// </summary>
        public override bool Validate(out string validationMsg)
        {
            bool valid = true;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            string baseMsgValidationMsg = null;
            if (!base.Validate(out baseMsgValidationMsg))
            {
                valid = false;
                builder.AppendLine(baseMsgValidationMsg);
                builder.AppendLine();
            }

            validationMsg = builder.ToString();
            return valid;
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
