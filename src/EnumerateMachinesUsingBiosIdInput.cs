using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Input for operation of enumerating machines based on BIOS ID.
    /// </summary>
    [DataContract]
    public class EnumerateMachinesUsingBiosIdInput
    {
        /// <summary>
        /// Gets the BIOS ID.
        /// </summary>
        [DataMember]
        public string BiosId { get; set; }

        /// <summary>
        /// Gets the friendly name.
        /// </summary>
        [DataMember]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets the discovery type.
        /// </summary>
        [DataMember]
        public string DiscoveryType { get; set; }

        /// <summary>
        /// Gets the operating system type.
        /// </summary>
        [DataMember]
        public string OperatingSystemType { get; set; }
        
        /// <inheritdoc/>
        public override string ToString()
        {
            // All four members are free-form strings with no defaults set here, so any of them
            // reads as null when the payload leaves it out.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
