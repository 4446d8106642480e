namespace RcmContract
{
    /// <summary>
    /// Window of time.
    /// </summary>
    public class TimeWindow
    {
        /// <summary>
        /// Text comes from RcmSafeToString, the same path the tests check for hidden secrets.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
