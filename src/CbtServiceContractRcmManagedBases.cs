using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// The CBT failover disk output.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CbtBlobStorageFailoverDiskOutput))]
    [KnownType(typeof(CbtManagedDiskFailoverOutput))]
    public abstract class CbtFailoverDiskOutput
    {
    }

    /// <summary>
    /// The managed identity.
    /// </summary>
    [DataContract]
    public class ManagedIdentity
    {
        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);
    }

    /// <summary>
    /// The RCM job.
    /// </summary>
    [DataContract]
    public class RcmJob
    {
        /// <inheritdoc />
        public override string ToString() => RcmDataContractUtils.RcmSafeToString(this);
    }
}
