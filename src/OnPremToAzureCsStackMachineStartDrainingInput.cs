namespace RcmContract
{
    using System.Collections.Generic;

    /// <summary>
    /// Input for Failover CX DRAINING_TARGET action on VM
    /// </summary>
    public class OnPremToAzureCsStackMachineStartDrainingInput
    {
        public OnPremToAzureCsStackMachineStartDrainingInput()
        {
            // Starts as an empty list, not null, so callers can add disk IDs directly. The setter
            // can still assign null.
            this.ProtectedDiskIds = new List<string>();
        }

        /// <summary>
        /// List of protected disk ARM IDs on source machine.
        /// </summary>
        public List<string> ProtectedDiskIds { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
