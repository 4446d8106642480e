namespace RcmContract
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines the base class of the failover to Azure disk details.
    /// </summary>
    [DataContract]
    [KnownType(typeof(FailoverToAzureWorkflowManagedDiskDetails))]
    [KnownType(typeof(FailoverToAzureWorkflowUnManagedDiskDetails))]
    public abstract class FailoverToAzureWorkflowDiskDetailsBase
    {
    }
}
