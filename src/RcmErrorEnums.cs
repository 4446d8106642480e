namespace RcmContract
{
    /// <summary>
    /// Severity of an error.
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// Sole member, value 0, so it is also the default.
        /// </summary>
        Error
    }

    /// <summary>
    /// Category of an error.
    /// </summary>
    public enum ErrorTagCategory
    {
        SystemError
    }
}
