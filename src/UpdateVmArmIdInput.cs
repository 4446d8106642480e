using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input to Update a Vm ArmId
    /// </summary>
    [DataContract]
    public class UpdateVmArmIdInput
    {
        /// <summary>
        /// Gets or sets the ProtectionPairId
        /// </summary>
        [DataMember]
        public string ProtectionPairId
        {
            // Null when absent; nothing marks it required.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ArmId
        /// </summary>
        [DataMember]
        public string ArmId
        {
            // Plain string; not validated as an ARM id here.
            get;
            set;
        }

        /// <summary>
        /// Returns string representation for the object.
        /// </summary>
        /// <returns>safe string representation of the object.</returns>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
