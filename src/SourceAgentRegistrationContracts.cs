/*
 * Describes what a source agent reports when it registers: a machine's identity, operating system,
 * hardware and network details, its disks, partitions, logical volumes and disk groups, and, for a
 * cluster, the cluster and its virtual node inputs. Every list property declared here is created
 * empty by its class's constructor, so callers can add items at once, while nested objects such as
 * the cluster input start null. Each class formats itself through RcmSafeToString.
 * RegisterMachineInput also offers Signature, a short text built from three identity fields.
 */
using System.Collections.Generic;
using System.Text;

namespace RcmContract
{
    public class RegisterMachineInput
    {
        public RegisterMachineInput()
        {
            this.DiskInputs = new List<DiskInput>();
            this.PartitionInputs = new List<DiskPartitionInput>();
            this.LogicalVolumes = new List<LogicalVolumeInput>();
            this.DiskGroups = new List<DiskGroupInput>();
            this.NetworkAdaptors = new List<NetworkAdaptorInput>();
        }

        public string Id { get; set; }

        public string FriendlyName { get; set; }

        public string BiosId { get; set; }

        public string ManagementId { get; set; }

        public string CertificateThumbprint { get; set; }

        public string OperatingSystemType { get; set; }

        public string OsName { get; set; }

        public string OsDescription{ get; set; }

        public string OsArchitecture { get; set; }

        public string OsEndianness { get; set; }

        public string OsMajorVersion { get; set; }

        public string OsMinorVersion { get; set; }

        public string OsBuildVersion { get; set; }

        public string VirtualizationPlatform { get; set; }

        public string VirtualizationPlatformVersion { get; set; }

        public string OsVolumeDiskExtents { get; set; }

        public string OperatingSystemVolumeName { get; set; }

        public string OperatingSystemFolder { get; set; }

        public string FirmwareType { get; set; }

        public string ProtectionScenario { get; set; }

        public string FailoverVmDetectionId { get; set; }

        public string AgentResourceId { get; set; }

        /// <summary>
        /// ProcessorCount is an int and MemoryInBytes a long, so memory sizes beyond the int range
        /// fit.
        /// </summary>
        public int ProcessorCount { get; set; }

        public long MemoryInBytes { get; set; }

        public List<DiskInput> DiskInputs { get; set; }

        public List<DiskPartitionInput> PartitionInputs { get; set; }

        public List<LogicalVolumeInput> LogicalVolumes { get; set; }

        public List<DiskGroupInput> DiskGroups { get; set; }

        public List<NetworkAdaptorInput> NetworkAdaptors { get; set; }

        public bool IsCredentialLessDiscovery { get; set; }

        /// <summary>
        /// Not set by the constructor, so it is null unless a caller assigns it.
        /// </summary>
        public RegisterSourceClusterInput RegisterSourceClusterInput { get; set; }

        /// <summary>
        /// Function to get signature specific to input
        /// </summary>
        public string Signature()
        {
            // Uses only Id, BiosId and FriendlyName, each on its own line after a label padded so
            // the colons align. A null field leaves just the label, since concatenating null adds
            // nothing. Example: Id "m1", BiosId null and FriendlyName "web" give three lines
            // ending in ": m1", ": " and ": web". Two inputs that differ only in other fields
            // produce the same signature.
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Id            : " + this.Id);
            stringBuilder.AppendLine("Bios Id       : " + this.BiosId);
            stringBuilder.AppendLine("Friendly Name : " + this.FriendlyName);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Unlike Signature, passes the whole object to RcmSafeToString rather than picking fields.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class DiskInput
    {
        public DiskInput()
        {
            // DeviceNames starts empty; a disk may list several device names.
            this.DeviceNames = new List<string>();
        }

        public string Id { get; set; }

        public List<string> DeviceNames { get; set; }

        public long Capacity { get; set; }

        public long SectorSize { get; set; }

        public string DiskWriteCacheState { get; set; }

        public int ScsiBus { get; set; }

        public int ScsiLogicalUnit { get; set; }

        public int ScsiPort { get; set; }

        public int ScsiTargetId { get; set; }

        public string FileSystem { get; set; }

        public long FreeSpace { get; set; }

        public bool IsSystemDisk { get; set; }

        public bool IsBootDisk { get; set; }

        public string MountPoint { get; set; }

        public string DiskType { get; set; }

        /// <summary>
        /// Possible values - "MBR", "GPT", "EBR"
        /// </summary>
        public string DiskPartitioningScheme { get; set; }

        /// <summary>
        /// DiskGroupId is a plain string; nothing here links it to a DiskGroupInput.Id.
        /// </summary>
        public string DiskGroupId { get; set; }

        public string DiskUUId { get; set; }
        
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class DiskPartitionInput
    {
        public DiskPartitionInput()
        {
            this.DeviceNames = new List<string>();
        }

        public string Id { get; set; }

        public string Label { get; set; }

        public List<string> DeviceNames { get; set; }

        public long Capacity { get; set; }

        public long FreeSpace { get; set; }

        /// <summary>
        /// ParentDisk holds one value, while LogicalVolumeInput.ParentDisks is a list, so a
        /// partition names a single parent and a volume may name several.
        /// </summary>
        public string ParentDisk { get; set; }

        public string FileSystem { get; set; }

        public string MountPoint { get; set; }

        public string DiskGroupId { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class LogicalVolumeInput
    {
        public LogicalVolumeInput()
        {
            this.DeviceNames = new List<string>();
            // Both lists start empty; ParentDisks holds strings, and this class does not match
            // them to DiskInput entries.
            this.ParentDisks = new List<string>();
        }

        public string Id { get; set; }

        public string Label { get; set; }

        public List<string> DeviceNames { get; set; }

        public long Capacity { get; set; }

        public long FreeSpace { get; set; }

        public List<string> ParentDisks { get; set; }

        public string DiskGroupId { get; set; }

        public string FileSystem { get; set; }

        public string MountPoint { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class DiskGroupInput
    {
        /// <summary>
        /// Holds only Id; other classes carry a DiskGroupId string, but nothing here enforces that
        /// it matches one.
        /// </summary>
        public DiskGroupInput()
        {
        }

        public string Id { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class NetworkAdaptorInput
    {
        public NetworkAdaptorInput()
        {
            // Starts with no configurations; one adapter may carry several, each with its own
            // address, mask, DNS and gateway strings.
            this.NetworkConfigurations = new List<NetworkConfiguration>();
        }

        public string PhysicalAddress { get; set; }

        public string Name { get; set; }

        public string Manufacturer { get; set; }

        public bool IsDhcpEnabled { get; set; }


        public List<NetworkConfiguration> NetworkConfigurations { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class NetworkConfiguration
    {
        public NetworkConfiguration()
        {
        }

        public string IpAddress { get; set; }

        public string SubnetMask { get; set; }

        public string PrimaryDnsServer { get; set; }

        /// <summary>
        /// AlternateDnsServers is one string, not a list, so any separator between several servers
        /// is left to whoever writes and reads it.
        /// </summary>
        public string AlternateDnsServers { get; set; }

        public string GatewayServer { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Adds driver, distro and scenario strings to RegisterAgentInputBase. Its ProtectionScenario
    /// is separate from RegisterMachineInput.ProtectionScenario, and nothing here keeps the two
    /// equal.
    /// </summary>
    public class RegisterSourceAgentInput : RegisterAgentInputBase
    {
        public RegisterSourceAgentInput()
        {
        }

        public string DriverVersion { get; set; }

        public string DistroName { get; set; }

        public string ProtectionScenario { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class RegisterSourceClusterInput
    {
        public RegisterSourceClusterInput()
        {
            // ClusterNodeNames starts empty; RegisterSourceClusterVirtualNodeInput is not created
            // and stays null until assigned.
            this.ClusterNodeNames = new List<string>();
        }

        public string ClusterId { get; set; }
        public string ClusterName { get; set; }
        public string ClusterType { get; set; }

        public string ClusterManagementId { get; set; }
        public List<string> ClusterNodeNames { get; set; }

        /// <summary>
        /// In case of hyper v cluster node memebers are fed with same ip to accommodate 
        /// callbacks. In such cases this node name is used to identify current worker role.
        /// </summary>
        public string CurrentClusterNodeName { get; set; }
        public RegisterSourceClusterVirtualNodeInput RegisterSourceClusterVirtualNodeInput { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class RegisterSourceClusterVirtualNodeInput
    {
        public RegisterSourceClusterVirtualNodeInput()
        {
            // Disks here are RegisterSourceClusterDiskInput rather than DiskInput; the partition,
            // volume and group lists reuse the machine types.
            this.DiskInputs = new List<RegisterSourceClusterDiskInput>();
            this.PartitionInputs = new List<DiskPartitionInput>();
            this.LogicalVolumes = new List<LogicalVolumeInput>();
            this.DiskGroups = new List<DiskGroupInput>();
        }

        public string ClusterVirtualNodeId { get; set; }

        public List<RegisterSourceClusterDiskInput> DiskInputs { get; set; }

        public List<DiskPartitionInput> PartitionInputs { get; set; }

        public List<LogicalVolumeInput> LogicalVolumes { get; set; }

        public List<DiskGroupInput> DiskGroups { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    /// <summary>
    /// Adds no members, so it carries exactly DiskInput's fields, including the empty DeviceNames
    /// list made by the base constructor, which runs before this one.
    /// </summary>
    public class RegisterSourceClusterDiskInput : DiskInput
    {
        public RegisterSourceClusterDiskInput()
        {
        }

        /// <summary>
        /// Overrides ToString only to call the same formatter DiskInput uses, passing this object.
        /// </summary>
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
