/*
 * Checks helper methods and serializer plumbing of the contract types. On MachineDetails it covers
 * cluster membership, the operating system disk and order-independent disk equality. It also
 * checks log storage on replication pair inputs, replication contexts going through inputs,
 * resource details from message contexts, the content type mapper, and two JSON.NET
 * customizations.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel.Channels;
using Newtonsoft.Json;
using RcmContract;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// A ClusterId makes a machine a member. A member is a virtual node when its Id matches
    /// ClusterVirtualNodeId, and the last row expects "VNode" to match "vnode".
    /// </summary>
    [Theory]
    [InlineData(null, "m1", null, false, false)]
    [InlineData("cluster", "m1", "vnode", true, false)]
    [InlineData("cluster", "VNode", "vnode", true, true)]
    public void ClusterMembership(string clusterId, string id, string virtualNodeId, bool isMember, bool isVirtualNode)
    {
        var machine = new MachineDetails { Id = id, ClusterId = clusterId, ClusterVirtualNodeId = virtualNodeId };

        Assert.Equal(isMember, machine.IsClusterMember());
        Assert.Equal(isVirtualNode, machine.IsClusterVirtualNode());
    }

    [Fact]
    public void OperatingSystemDiskIsTheOneBootAndSystemDisk()
    {
        var machine = new MachineDetails();
        // The first disk is only a boot disk. The operating system disk must be both boot and
        // system, so "os" is picked.
        machine.Disks.Add(new MachineDetails.DiskDetails { Id = "data", IsBootDisk = true });
        machine.Disks.Add(new MachineDetails.DiskDetails { Id = "os", IsBootDisk = true, IsSystemDisk = true });

        Assert.Equal("os", machine.GetOperatingSystemDiskId());

        machine.Disks.RemoveAt(1);
        // Once no disk is both boot and system, the lookup is expected to throw
        // InvalidOperationException rather than return null.
        Assert.Throws<InvalidOperationException>(() => machine.GetOperatingSystemDiskId());
    }

    [Theory]
    [InlineData("Dynamic", true)]
    [InlineData("Basic", false)]
    [InlineData("", false)]
    public void DynamicDisk(string diskType, bool isDynamic)
    {
        Assert.Equal(isDynamic, new MachineDetails.DiskDetails { DiskType = diskType }.IsDynamicDisk());
    }

    [Fact]
    public void MachinesWithTheSameDisksInAnotherOrderAreEqual()
    {
        Func<string[], MachineDetails> machine = diskIds =>
        {
            var details = new MachineDetails { Id = "m1" };
            foreach (string diskId in diskIds)
            {
                details.Disks.Add(new MachineDetails.DiskDetails { Id = diskId });
            }

            return details;
        };

        // Disk lists with the same ids in a different order count as equal, while a different id
        // set does not.
        Assert.Equal(machine(new[] { "d1", "d2" }), machine(new[] { "d2", "d1" }));
        Assert.NotEqual(machine(new[] { "d1", "d2" }), machine(new[] { "d1", "d3" }));
    }

    [Fact]
    public void ReplicationPairInputsReportTheirStorageAndLogStorage()
    {
        var blob = new BlobStorageReplicationPairInput { LogStorageAccountType = "Standard_LRS", LogStorageBlobType = "Page" };
        var managedDisk = new ManagedDiskReplicationPairInput { LogStorageAccountType = "Premium_LRS", LogStorageBlobType = "Block" };

        Assert.Equal(StorageProviderType.BlobStorage, blob.StorageProviderType);
        Assert.Equal("Standard_LRS", blob.GetLogStorageAccountType());
        Assert.Equal("Page", blob.GetLogStorageBlobType());
        Assert.Equal(StorageProviderType.ManagedDisk, managedDisk.StorageProviderType);
        Assert.Equal("Premium_LRS", managedDisk.GetLogStorageAccountType());
        Assert.Equal("Block", managedDisk.GetLogStorageBlobType());
    }

    [Fact]
    public void OnPremReplicationPairInputsHaveNoLogStorage()
    {
        // The on-prem inputs name their storage provider but have no log storage settings, so both
        // getters are expected to throw NotSupportedException.
        var inputs = new Dictionary<ReplicationPairInput, StorageProviderType>
        {
            { new PhysicalToBlobStorageReplicationPairInput(), StorageProviderType.BlobStorage },
            { new PhysicalToManagedDiskReplicationPairInput(), StorageProviderType.ManagedDisk },
            { new VMwareToBlobStorageReplicationPairInput(), StorageProviderType.BlobStorage },
            { new VMwareToManagedDiskReplicationPairInput(), StorageProviderType.ManagedDisk },
        };

        foreach (KeyValuePair<ReplicationPairInput, StorageProviderType> input in inputs)
        {
            Assert.Equal(input.Value, input.Key.StorageProviderType);
            Assert.Throws<NotSupportedException>(() => input.Key.GetLogStorageAccountType());
            Assert.Throws<NotSupportedException>(() => input.Key.GetLogStorageBlobType());
        }
    }

    [Fact]
    public void ReplicationContextComesBackWithEveryField()
    {
        SourceAgentReplicationPairMsgContext context = TestData.ReplicationPairContext("tenant", "object", "machine");
        string expected = RcmDataContractUtils.JsonSerialize(context);

        var azureToOnPrem = new AzureToOnPremSetResyncRequiredInput();
        // Each input serializes the context into its own ReplicationContext string. Reading it
        // back and comparing JSON with the original proves no field is lost.
        azureToOnPrem.ReplicationContext = azureToOnPrem.SerializeReplicationContext(context);
        var onPremToAzure = new OnPremToAzureSetResyncRequiredInput();
        onPremToAzure.ReplicationContext = onPremToAzure.SerializeReplicationContext(context);
        var completeSync = new OnPremToAzureCompleteSyncInput();
        completeSync.ReplicationContext = completeSync.SerializeReplicationContext(context);

        Assert.Equal(expected, RcmDataContractUtils.JsonSerialize(azureToOnPrem.DeSerializeReplicationContext()));
        Assert.Equal(expected, RcmDataContractUtils.JsonSerialize(onPremToAzure.DeSerializeReplicationContext()));
        Assert.Equal(expected, RcmDataContractUtils.JsonSerialize(completeSync.DeSerializeReplicationContext()));
    }

    [Fact]
    public void MessageContextsGiveTheirResourceDetails()
    {
        // Both message context types copy the same four fields into ResourceDetails.
        ResourceDetails gateway = new GatewayReplicationPairMsgContext { ContainerId = "container", ResourceId = "resource", ResourceLocation = "location", SubscriptionId = "subscription" }.ToResourceDetails();
        ResourceDetails group = new ProtectionGroupMessageContext { ContainerId = "container", ResourceId = "resource", ResourceLocation = "location", SubscriptionId = "subscription" }.ToResourceDetails();

        foreach (ResourceDetails details in new[] { gateway, group })
        {
            Assert.Equal("container", details.ContainerId);
            Assert.Equal("resource", details.ResourceId);
            Assert.Equal("location", details.ResourceLocation);
            Assert.Equal("subscription", details.SubscriptionId);
        }
    }

    [Theory]
    [InlineData("application/json")]
    [InlineData("text/xml")]
    [InlineData("")]
    public void EveryContentTypeIsRaw(string contentType)
    {
        // Every content type, including an empty one, is mapped to Raw, so the message body is
        // read as a raw stream whatever the header says.
        Assert.Equal(WebContentFormat.Raw, new RcmRawContentTypeMapper().GetMessageFormatForContentType(contentType));
    }

    [Fact]
    public void IpAddressIsWrittenAsItsText()
    {
        var converter = new CustomJsonConverters.IPAddressConverter();
        // An IPv6 literal is used. The converter must write the address as its JSON string text,
        // read it back to an equal address, and read JSON null as null.
        IPAddress address = IPAddress.Parse("fe80::1");

        string json = JsonConvert.SerializeObject(address, converter);

        Assert.Equal("\"fe80::1\"", json);
        Assert.Equal(address, JsonConvert.DeserializeObject<IPAddress>(json, converter));
        Assert.Null(JsonConvert.DeserializeObject<IPAddress>("null", converter));
    }

    [Fact]
    public void OrderedResolverWritesPropertiesInNameOrder()
    {
        var settings = new JsonSerializerSettings { ContractResolver = new CustomJsonContractResolvers.OrderedContractResolver() };

        string json = JsonConvert.SerializeObject(new ProtectionGroupMessageContext { ResourceId = "r", ContainerId = "c" }, settings);

        // Properties come out sorted by name, and the unset ObjectId and ProtectionGroupId are
        // written as null. Only the leading properties are checked.
        Assert.StartsWith("{\"ContainerId\":\"c\",\"ObjectId\":null,\"ProtectionGroupId\":null,\"ResourceId\":\"r\"", json);
    }
}
