namespace RcmContract
{
    /// <summary>
    /// Represents input to mobility service installation job.
    /// </summary>
    public abstract class InstallMobilityServiceJobInputBase
    {
    }
}
