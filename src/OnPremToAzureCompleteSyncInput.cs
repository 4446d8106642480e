namespace RcmContract
{
    public class OnPremToAzureCompleteSyncInput: SourceAgentCompleteSyncInputBase
    {
        /// <summary>
        /// Leaves ErrorReportingComponent null; callers assign it after construction.
        /// </summary>
        public OnPremToAzureCompleteSyncInput()
        {
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Component name to be mentioned while reporting errors
        /// </summary>
        public string ErrorReportingComponent { get; set; }
    }
}
