namespace RcmContract
{
    /// <summary>
    /// Represents input to mobility service configuration job.
    /// </summary>
    public abstract class ConfigureMobilityServiceJobInputBase
    {
    }
}
