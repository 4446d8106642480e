using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Represents the failover input needed for each managed disk.
    /// </summary>
    public class TargetManagedDiskInput
    {
        /// <summary>
        /// Constructor for TargetManagedDiskInput
        /// </summary>
        public TargetManagedDiskInput()
        {
            // Both collections start empty for objects built in code, so callers can add entries
            // without a null check.
            this.Zones = new List<string>();
            this.CustomDiskTags = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the Id for the disk, specificially Unknown Id is used for Linux VM.
        /// </summary>
        [DataMember]
        public string Id
        {
            // Null when unset; nothing checks it against the source disks.
            get; set;
        }

        /// <summary>
        /// Gets or sets the disk name for the managed disk which gets created at the end of failover.
        /// In case of null or empty, disk name would picked up as current disk name.
        /// </summary>
        [DataMember]
        public string DiskName
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the disk resource group id.
        /// NOTE: If the RG provided here is in a different region than the VM, you will get an azure error while performing failover (as Azure does not suppot Managed disks in different region from VM).
        /// </summary>
        [DataMember]
        public string DiskResourceGroupId
        {
            // Stored as given; no region check happens here.
            get; set;
        }

        /// <summary>
        /// Gets or sets the zone in which you want the disk to be created in case target is a zonal VM.
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> Zones
        {
            // Empty by default; any number of entries is accepted here.
            get; set;
        }

        /// <summary>
        /// Gets or sets the encryption settings for the managed disk.
        /// </summary>
        [DataMember(Order = 3)]
        public ManagedDiskEncryptionSettingsInput ManagedDiskEncryptionSettings
        {
            // Null unless set; no default encryption settings are supplied.
            get; set;
        }

        /// <summary>
        /// Gets or sets the custom disk tags.
        /// </summary>
        [DataMember(Order = 4)]
        public Dictionary<string, string> CustomDiskTags
        {
            // Keys are unique per Dictionary. Assigning through the indexer overwrites an existing
            // key, while Add throws on it.
            get; set;
        }

        /// <summary>
        /// Gets or sets the maxshares of target managed disk to be created
        /// </summary>
        [DataMember(Order = 5)]
        public int? MaxShares
        {
            // Nullable so that an unset value stays distinct from 0. No range is checked here.
            get; set;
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

    /// <summary>
    /// Represents the unified disk encryption enabled settings in ASR V2 workflow (Azure disk operations).
    /// </summary>
    public class ManagedDiskEncryptionSettingsInput
    {
        /// <summary>
        /// Gets or sets the unified disk encryption enabled.
        /// </summary>
        [DataMember]
        public bool IsUnifiedDiskEncryptionEnabled
        {
            // Defaults to false. The key and vault fields below are not checked against this flag.
            get; set;
        }

        /// <summary>
        /// Gets or sets the new disk encryption key source vault id.
        /// </summary>
        [DataMember]
        public string DiskEncryptionKeySourceVaultId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the new disk encryption key secret url.
        /// </summary>
        [DataMember]
        public string DiskEncryptionKeySecretUrl
        {
            // Stored as given; not validated as a URL here.
            get; set;
        }

        /// <summary>
        /// Gets or sets the new key encryption key source vault id.
        /// </summary>
        [DataMember]
        public string KeyEncryptionKeySourceVaultId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the new key encryption key id.
        /// </summary>
        [DataMember]
        public string KeyEncryptionKeyUrl
        {
            get; set;
        }
    }
}
