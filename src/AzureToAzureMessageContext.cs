namespace RcmContract
{
    /// <summary>
    /// Azure to Azure message context.
    /// </summary>
    public class AzureToAzureMessageContext : PitProviderMessageContextBase
    {
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        public sealed override string ProviderType
        {
            get
            {
                // Returns the enum member's name, so renaming PitProviderType.AzureToAzure changes
                // this string. The property is sealed so no subclass can report a different
                // provider.
                return PitProviderType.AzureToAzure.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the source machine id.
        /// </summary>
        public string SourceMachineId
        {
            // Nothing defaults or checks this id, so it stays null until a caller sets it.
            get; set;
        }

        /// <summary>
        /// Gets or sets the target machine id.
        /// </summary>
        public string TargetMachineId
        {
            get; set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            // Formatting is delegated to the shared helper so all contracts print alike.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// OnPrem to Azure message context.
    /// </summary>
    public class OnPremToAzureMessageContext : PitProviderMessageContextBase
    {
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        public sealed override string ProviderType
        {
            get
            {
                // Same rule as the Azure-to-Azure context: the value is the
                // PitProviderType.OnPremToAzure member name, and no subclass can override it.
                return PitProviderType.OnPremToAzure.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the source machine id.
        /// </summary>
        public string SourceMachineId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the target machine id.
        /// </summary>
        public string TargetMachineId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the appliance id.
        /// </summary>
        public string ApplianceId
        {
            // Not checked against the machine ids; null until set.
            get; set;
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
