namespace RcmContract
{
    /// <summary>
    /// The pit provider message context.
    /// </summary>
    public abstract class PitProviderMessageContextBase
    {
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        public abstract string ProviderType { get; }
    }
}
