/*
 * Declares the two migration approaches and an abstract disk input, resolved to its listed
 * subtypes, whose concrete subtypes must report their approach.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    public enum OnPremToAzureMigrateCsStackMachineApproach
    {
        NoResync,
        Resync
    }

    [DataContract]
    [KnownType(typeof(OnPremToAzureNoResyncBasedMigrateCsStackDiskInput))]
    [KnownType(typeof(OnPremToAzureResyncBasedMigrateCsStackDiskInput))]
    public abstract class OnPremToAzureMigrateCsStackDiskInput
    {
        public abstract OnPremToAzureMigrateCsStackMachineApproach CsStackMachineMigrationApproach { get; }
    }
}
