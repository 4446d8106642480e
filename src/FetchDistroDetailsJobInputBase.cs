namespace RcmContract
{
    /// <summary>
    /// Represents input to fetch distro details job.
    /// </summary>
    public abstract class FetchDistroDetailsJobInputBase
    {
    }
}
