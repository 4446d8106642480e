/*
 * Declares the compute provider kinds and the abstract bases that serializers resolve to their
 * listed subtypes; progress details print as JSON or as a failure note.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Types of compute provider.
    /// </summary>
    public enum ComputeProviderType
    {
        HyperV,
        VMware
    }

    [DataContract]
    [KnownType(typeof(HyperVVmInput))]
    [KnownType(typeof(VMwareVmInput))]
    public abstract class ComputeProviderVmInput
    {
        public abstract ComputeProviderType ProviderType { get; }
    }
    [DataContract]
    [KnownType(typeof(CbtBlobStorageFailoverDiskInput))]
    [KnownType(typeof(CbtManagedDiskFailoverInput))]
    public abstract class CbtFailoverDiskInput
    {
    }
    [DataContract]
    public class CbtReplicationProgressDetails
    {
        public override string ToString()
        {
            // A serialization error is caught inside RcmSafeToString and reported only by
            // exception type name, so logging this object does not throw on it.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
