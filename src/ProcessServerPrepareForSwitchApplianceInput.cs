using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// This class has no constructor, so SourceDiskIds stays null until assigned, unlike the lists
    /// in similar inputs.
    /// </summary>
    public class ProcessServerPrepareForSwitchApplianceInput
    {
        /// <summary>
        /// Source machine Id where process server is an agent.
        /// </summary>
        public string SourceMachineId { get; set; }

        /// <summary>
        /// Gets or sets the source disk ids.
        /// </summary>
        public List<string> SourceDiskIds { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
