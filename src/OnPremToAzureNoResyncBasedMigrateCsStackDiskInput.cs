/*
 * Per-disk migration input for the no-resync approach. It names the disk and gives the final
 * replication cycle's bookmark time and sequence id.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class OnPremToAzureNoResyncBasedMigrateCsStackDiskInput : OnPremToAzureMigrateCsStackDiskInput
    {
        /// <summary>
        /// Fixed to NoResync by the type and excluded from the payload.
        /// </summary>
        [IgnoreDataMember]
        public sealed override OnPremToAzureMigrateCsStackMachineApproach CsStackMachineMigrationApproach
        {
            get
            {
                return OnPremToAzureMigrateCsStackMachineApproach.NoResync;
            }
        }

        [DataMember]
        public string DiskId { get; set; }

        /// <summary>
        /// Held as a raw long; this type does not interpret it.
        /// </summary>
        [DataMember]
        public long FinalReplicationCycleBookmarkTime { get; set; }

        [DataMember]
        public long FinalReplicationCycleBookmarkSequenceId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
