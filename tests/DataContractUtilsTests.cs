/*
 * Checks RcmDataContractUtils and the wire forms of contracts. It covers a JSON round trip of a
 * message context, a deep clone that is independent of its source, and safe strings that hide
 * secrets even inside nested JSON or text that is not JSON. DataContractJsonSerializer round trips
 * check that derived contract types and their fields survive.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using RcmContract;
using Xunit;

public class DataContractUtilsTests
{
    [Fact]
    public void MessageContextKeepsEveryFieldThroughJson()
    {
        SourceAgentReplicationPairMsgContext context = TestData.ReplicationPairContext("tenant", "object", "machine");

        string json = RcmDataContractUtils.JsonSerialize(context);
        SourceAgentReplicationPairMsgContext read = RcmDataContractUtils.JsonDeserialize<SourceAgentReplicationPairMsgContext>(json, true);

        // Each value set by TestData.ReplicationPairContext must appear quoted in the JSON, so a
        // field dropped by the serializer fails here.
        foreach (string value in new[] { "tenant", "object", "machine", "sourceDisk", "targetServer", "targetDisk", "svcPair", "pair", "group", "replicationPair", "subscription", "container", "resource", "location", "vault", "VMwareToAzure" })
        {
            Assert.Contains("\"" + value + "\"", json);
        }

        // Serializing the read object again must give exactly the same text as the first pass.
        Assert.Equal(json, RcmDataContractUtils.JsonSerialize(read));
    }

    [Fact]
    public void DeepCloneIsEqualAndIndependentWithBaseClassMembers()
    {
        RcmProxyTelemetrySettings settings = TestData.Telemetry(new RcmProxyTelemetrySettings());
        // A UTC timestamp is set so that the clone is checked on a non-string value as well as on
        // the URIs.
        settings.SasUriRenewalTimeUtc = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);

        RcmProxyTelemetrySettings clone = RcmDataContractUtils<RcmProxyTelemetrySettings>.RcmDeepClone(settings);

        Assert.NotSame(settings, clone);
        Assert.Equal(settings.KustoEventHubUri, clone.KustoEventHubUri);
        Assert.Equal(settings.DiagnosticsBlobContainerUri, clone.DiagnosticsBlobContainerUri);
        Assert.Equal(settings.SasUriRenewalTimeUtc, clone.SasUriRenewalTimeUtc);

        // Changing the clone must leave the original's URI untouched, which shows the clone is a
        // separate object graph.
        clone.KustoEventHubUri = "changed";
        Assert.Equal("https://kusto?sig=secret", settings.KustoEventHubUri);
    }

    [Fact]
    public void SafeStringsHideSecretsAndLeaveTheObjectAlone()
    {
        TestData.AssertSecretsHidden(TestData.Monitoring("vm"));
        TestData.AssertSecretsHidden(TestData.Telemetry(new ReprotectAgentTelemetrySettings()));

        // The transport settings are serialized and nested as a string inside
        // DataPathTransportSettings. The secret must still be hidden in that inner JSON.
        var transport = new AzureBlobStorageBasedTransportSettings { ContainerName = "container", BlobContainerSasUri = "https://blob?sig=secret" };
        var drainLogs = new SourceAgentDrainLogsInput
        {
            DataPathTransportType = "AzureBlobStorageBasedTransport",
            DataPathTransportSettings = RcmDataContractUtils.JsonSerialize(transport),
            ReplicationPairId = "pair"
        };
        TestData.AssertSecretsHidden(drainLogs);
        // The container name must still appear, so only the secret parts are masked, not the whole
        // payload.
        Assert.Contains("container", drainLogs.ToString());
    }

    [Fact]
    public void SafeStringOfUnreadablePayloadDoesNotThrowNorQuoteIt()
    {
        // The payload is not JSON. ToString must still return, and it must not echo the raw text
        // that holds the secret.
        var drainLogs = new SourceAgentDrainLogsInput
        {
            DataPathTransportType = "AzureBlobStorageBasedTransport",
            DataPathTransportSettings = "sig=secret, not JSON"
        };

        Assert.DoesNotContain("secret", drainLogs.ToString());
    }

    [Fact]
    public void ReplicationPairsKeepTheirDerivedTypesOnTheWire()
    {
        var input = new AddDisksInput { WorkflowId = "workflow" };
        // The list holds two different derived ReplicationPairInput types, and each must come back
        // as its own type with its own fields.
        input.ReplicationPairs.Add(new BlobStorageReplicationPairInput { SourceBlobId = "blob", LogStorageAccountType = "Standard_LRS" });
        input.ReplicationPairs.Add(new ManagedDiskReplicationPairInput { SourceManagedDiskId = "disk" });

        AddDisksInput read = RoundTrip(input);

        Assert.Equal("workflow", read.WorkflowId);
        var blob = Assert.IsType<BlobStorageReplicationPairInput>(read.ReplicationPairs[0]);
        Assert.Equal("blob", blob.SourceBlobId);
        Assert.Equal("Standard_LRS", blob.GetLogStorageAccountType());
        Assert.Equal("disk", Assert.IsType<ManagedDiskReplicationPairInput>(read.ReplicationPairs[1]).SourceManagedDiskId);
    }

    [Fact]
    public void ConnectionInputAndMachineDetailsKeepEveryFieldOnTheWire()
    {
        var switchInput = new OnPremToAzureSwitchApplianceViaPushInstallationInput
        {
            ConnectionInput = new ConfigureMobilityServiceAzureStackHubVmConnectionInput { VmArmId = "arm-id", VmDisplayName = "vm" }
        };
        var machine = new MachineDetails { Id = "m1", CertificateThumbprint = "thumbprint" };
        machine.Disks.Add(new MachineDetails.DiskDetails { Id = "d1" });

        // The cast throws if the connection input comes back as its base type.
        var connection = (ConfigureMobilityServiceAzureStackHubVmConnectionInput)RoundTrip(switchInput).ConnectionInput;
        MachineDetails readMachine = RoundTrip(machine);

        Assert.Equal("arm-id", connection.VmArmId);
        Assert.Equal("vm", connection.VmDisplayName);
        Assert.Equal("thumbprint", readMachine.CertificateThumbprint);
        // The round-tripped machine must be equal to the original under MachineDetails' own
        // equality, disks included.
        Assert.Equal(machine, readMachine);
    }

    private static T RoundTrip<T>(T contract)
    {
        // The serializer is built for the static type T. Derived instances only survive the trip
        // if the contract declares them to the serializer.
        var serializer = new DataContractJsonSerializer(typeof(T));
        using (var stream = new MemoryStream())
        {
            serializer.WriteObject(stream, contract);
            // The stream is rewound after writing, otherwise ReadObject would start at the end and
            // find nothing.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
