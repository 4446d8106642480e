namespace RcmContract {
    /// <summary>
    /// Types of protection policy.
    /// </summary>
    public enum ProtectionPolicyType {
        /// <summary>
        /// These enums are written as numbers, e.g. OnPremToAzure is 1, so new values belong at the
        /// end.
        /// </summary>
        AzureToAzure,
        OnPremToAzure,
        Reprotect
    }

    /// <summary>
    /// Types of protection scenario.
    /// </summary>
    public enum ProtectionScenarioType {
        AzureToAzure,
        OnPremToAzure,
        AzureToOnPrem,
        CbtVMwareToAzure,
        CbtHyperVToAzStackHCI,
        CbtVMwareToAzStackHCI
    }
}
