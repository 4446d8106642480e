/*
 * Describes one node of a source cluster by its node name, machine id and BIOS id, with a flag
 * that marks a cluster virtual node; SourceClusterDetails lists its registered nodes with this
 * type.
 */
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class SourceClusterNodeDetails
    {
        #region DataMembers

        [DataMember]
        public string ClusterNodeName { get; set; }

        [DataMember]
        public string MachineId { get; set; }

        [DataMember]
        public string BiosId { get; set; }

        [DataMember]
        public bool IsClusterVirtualNode { get; set; }

        #endregion

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
