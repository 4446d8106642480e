/*
 * Per-disk migration input for the resync approach. It adds no data members, so the subtype alone
 * conveys the approach; that value reads Resync and is not serialized.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class OnPremToAzureResyncBasedMigrateCsStackDiskInput : OnPremToAzureMigrateCsStackDiskInput
    {
        [IgnoreDataMember]
        public sealed override OnPremToAzureMigrateCsStackMachineApproach CsStackMachineMigrationApproach
        {
            get
            {
                return OnPremToAzureMigrateCsStackMachineApproach.Resync;
            }
        }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
