/*
 * Source agent details extended with upgrade data: the latest and upgradeable versions, reasons
 * blocking an upgrade, expiry dates and the upgrade workflow. Equals and GetHashCode use the same
 * sixteen fields, so equal objects hash alike. Both leave out the heartbeat and unregister times,
 * the blocking reasons and the upgrade workflow id, type and from/to versions, so objects that
 * differ only in those compare equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    [DataContract]
    public class SourceAgentExtendedDetails
    {
        #region DataMembers
        public SourceAgentExtendedDetails()
        {
            // For instances built in code, the list starts empty so reasons can be appended
            // directly.
            this.ReasonsBlockingUpgrade = new List<string>();
        }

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

        [DataMember]
        public DateTime LastHeartbeatUtc { get; set; }

        [DataMember]
        public DateTime? UnregisterCallReceivedTimeUtc { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string ServiceDisplayName { get; set; }

        [DataMember]
        public string ApplianceId { get; set; }

        [DataMember]
        public string DistroName { get; set; }

        [DataMember]
        public string ProtectionScenario { get; set; }

        [DataMember]
        public string LatestAgentVersion { get; set; }

        [DataMember]
        public string UpgradeableVersionWithoutReboot { get; set; }

        /// <summary>
        /// Not compared in Equals or hashed, so differing reasons do not make two objects unequal.
        /// </summary>
        [DataMember]
        public List<string> ReasonsBlockingUpgrade { get; set; }

        [DataMember]
        public DateTime? AgentVersionExpiryDate { get; set; }

        [DataMember]
        public DateTime? DriverVersionExpiryDate { get; set; }

        [DataMember]
        public string UpgradeWorkflowId { get; set; }

        [DataMember]
        public string UpgradeType { get; set; }

        [DataMember]
        public string UpgradeFromVersion { get; set; }

        [DataMember]
        public string UpgradeToVersion { get; set; }

        /// <summary>
        /// Order 2 and 3 put these two members after the unordered ones when serialized.
        /// </summary>
        [DataMember(Order = 2)]
        public string ApplianceFriendlyName { get; set; }

        [DataMember(Order = 3)]
        public string LatestAgentReleaseDate { get; set; }

        #endregion

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        public override bool Equals(object obj)
        {
            // Null or an object of another type gives false.
            SourceAgentExtendedDetails value = obj as SourceAgentExtendedDetails;
            if (value == null)
            {
                return false;
            }

            // The expiry dates use lifted DateTime? equality: two nulls are equal, null and a
            // value are not, and two values compare by ticks regardless of DateTimeKind.
            return this.Id == value.Id &&
                this.FriendlyName == value.FriendlyName &&
                this.AgentVersion == value.AgentVersion &&
                this.DriverVersion == value.DriverVersion &&
                this.InstallationLocation == value.InstallationLocation &&
                this.ServiceName == value.ServiceName &&
                this.ServiceDisplayName == value.ServiceDisplayName &&
                this.ApplianceId == value.ApplianceId &&
                this.DistroName == value.DistroName &&
                this.ProtectionScenario == value.ProtectionScenario &&
                this.LatestAgentVersion == value.LatestAgentVersion &&
                this.LatestAgentReleaseDate == value.LatestAgentReleaseDate &&
                this.UpgradeableVersionWithoutReboot == value.UpgradeableVersionWithoutReboot &&
                this.AgentVersionExpiryDate == value.AgentVersionExpiryDate &&
                this.DriverVersionExpiryDate == value.DriverVersionExpiryDate &&
                this.ApplianceFriendlyName == value.ApplianceFriendlyName;
        }

        public override int GetHashCode()
        {
            // The nullable dates join through their text form, so two dates that differ only below
            // a second give the same text. That causes a hash collision, not a conflict with
            // Equals, because equal ticks always give equal text.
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
                this.ProtectionScenario,
                this.LatestAgentVersion,
                this.LatestAgentReleaseDate,
                this.UpgradeableVersionWithoutReboot,
                this.AgentVersionExpiryDate,
                this.DriverVersionExpiryDate,
                this.ApplianceFriendlyName).GetHashCode();
        }
    }
}
