/*
 * Details of a source agent, with value equality over its string fields. Equals and GetHashCode
 * use the same ten strings and leave out both timestamps. As a result, two records that differ
 * only in heartbeat or unregister time compare equal and hash alike, which keeps the pair
 * consistent when instances are used as dictionary keys or in sets.
 */
using System;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class SourceAgentDetails
    {
        #region DataMembers

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string AgentVersion { get; set; }

        [DataMember]
        public string DriverVersion { get; set; }

        [DataMember]
        public string InstallationLocation { get; set; }

        /// <summary>
        /// Not nullable, so an unset heartbeat reads DateTime.MinValue; it takes no part in
        /// equality.
        /// </summary>
        [DataMember]
        public DateTime LastHeartbeatUtc { get; set; }

        /// <summary>
        /// Higher Order values place these members after the unordered ones in serialized output.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? UnregisterCallReceivedTimeUtc { get; set; }

        [DataMember(Order = 3)]
        public string ServiceName { get; set; }

        [DataMember(Order = 3)]
        public string ServiceDisplayName { get; set; }

        [DataMember(Order = 4)]
        public string ApplianceId { get; set; }

        [DataMember(Order = 5)]
        public string DistroName { get; set; }

        [DataMember(Order = 5)]
        public string ProtectionScenario { get; set; }

        #endregion

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        public override bool Equals(object obj)
        {
            // With the as cast, null or any unrelated type returns false, while a subclass
            // instance still passes.
            SourceAgentDetails value = obj as SourceAgentDetails;
            if (value == null)
            {
                return false;
            }

            // String == compares by value and treats two nulls as equal. Changing this list means
            // changing GetHashCode the same way, or equal objects could hash differently.
            return this.Id == value.Id &&
                this.FriendlyName == value.FriendlyName &&
                this.AgentVersion == value.AgentVersion &&
                this.DriverVersion == value.DriverVersion &&
                this.InstallationLocation == value.InstallationLocation &&
                this.ServiceName == value.ServiceName &&
                this.ServiceDisplayName == value.ServiceDisplayName &&
                this.ApplianceId == value.ApplianceId &&
                this.DistroName == value.DistroName &&
                this.ProtectionScenario == value.ProtectionScenario;
        }

        public override int GetHashCode()
        {
            // Joins the same ten fields with underscores and hashes the text; a null field joins
            // as empty. Distinct objects can collide, for example Id "a_b" with FriendlyName "c"
            // and Id "a" with FriendlyName "b_c" both start "a_b_c".
            return string.Join("_",
                this.Id,
                this.FriendlyName,
                this.AgentVersion,
                this.DriverVersion,
                this.InstallationLocation,
                this.ServiceName,
                this.ServiceDisplayName,
                this.ApplianceId,
                this.DistroName,
                this.ProtectionScenario).GetHashCode();
        }
    }
}
