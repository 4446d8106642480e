/*
 * Theory and fact tests that pin down how SendMonitoringMessageInput.Validate treats a message. It
 * should accept a well-formed message for each supported source and type pair, and reject a
 * publisher whose tenant differs from the context's. It should also report blank fields, refuse
 * unknown sources or pairings, and name any required id the context lacks. Each test builds its
 * input through Message, which serialises a context object to JSON, and Publisher, which varies
 * only the tenant id.
 */
using System;
using System.Collections.Generic;
using RcmContract;
using Xunit;

public class MonitoringMessageTests
{
    /// <summary>
    /// A source, a type and a context built by its constructor for tenant "tenant", object "object" and machine "machine".
    /// </summary>
    public static IEnumerable<object[]> WellFormedMessages => new[]
    {
        new object[] { "SourceAgent", "AgentProtectionPairHealth", new SourceAgentProtectionPairMsgContext("tenant", "object", "machine", null, null, null, null, null, null, null, null, null, null) },
        new object[] { "SourceAgent", "OnPremToAzureVmHealth", TestData.ProtectionPairContext("tenant", "object", "machine") },
        new object[] { "SourceAgent", "ReplicationPairHealthEvent", TestData.ReplicationPairContext("tenant", "object", "machine") },
        new object[] { "SourceAgent", "OnPremToAzureSyncProgress", TestData.ReplicationPairContext("tenant", "object", "machine") },
        new object[] { "SourceAgent", "SourceClusterProtectionHealth", new SourceAgentClusterProtectionMessageContext("tenant", "object", "cluster", "machine", "subscription", "container", "resource", "location", "vault", "VMwareToAzure") },
        new object[] { "ProcessServer", "ProcessServerComponentHealth", new ProcessServerMessageContext("tenant", "object", "machine", "subscription", "container", "resource", "location", "VMwareToAzure") },
        new object[] { "PushInstallService", "ApplianceComponentHealth", new PushInstallMsgCtxt("tenant", "object", "machine", "subscription", "container", "resource", "location", "VMwareToAzure") },
        new object[] { "Mars", "ApplianceHealthEvent", new MarsMsgCtxt("tenant", "object", "machine", "subscription", "container", "resource", "location", "VMwareToAzure") },
        new object[] { "RcmProxy", "ApplianceComponentHealth", new RcmProxyMessageContext("tenant", "object", "machine", "subscription", "container", "resource", "location", "VMwareToAzure") },
        new object[] { "OnPremToAzureReplicationAgent", "ApplianceHealthEvent", new OnPremToAzureReplicationAgentMsgCtxt("tenant", "object", "machine", "subscription", "container", "resource", "location", "VMwareToAzure") },
        new object[] { "ReprotectAgent", "ApplianceComponentHealth", new ReprotectAgentMsgContext("tenant", "object", "machine", "subscription", "container", "resource", "location", "AzureToOnPrem") },
    };

    [Theory]
    [MemberData(nameof(WellFormedMessages))]
    public void WellFormedMessageOfItsPublisherPasses(string source, string type, object context)
    {
        // The test passes only if Validate throws nothing; the publisher's tenant "tenant" matches
        // the tenant each context was built with.
        Message(source, type, context).Validate(Publisher("tenant"));
    }

    [Fact]
    public void MessageOfAnotherPublisherIsRejectedNamingBothIdentities()
    {
        SendMonitoringMessageInput input = Message("SourceAgent", "OnPremToAzureSyncProgress", TestData.ReplicationPairContext("tenant", "object", "machine"));

        // Only the tenant differs between publisher and context, so a mismatch on tenant alone
        // must be enough for rejection.
        var error = Assert.Throws<ArgumentException>(() => input.Validate(Publisher("other-tenant")));
        // Both substrings are needed because "TenantId: 'tenant" does not occur inside "TenantId:
        // 'other-tenant", so the message must quote the publisher's id and the context's id.
        Assert.Contains("TenantId: 'other-tenant", error.Message);
        Assert.Contains("TenantId: 'tenant", error.Message);
    }

    [Fact]
    public void EmptyFieldsAreEachListed()
    {
        // Whitespace, empty and null are each expected to count as missing, and the source is left
        // valid so only these three fields can fail.
        var input = new SendMonitoringMessageInput { MessageSource = "SourceAgent", MessageType = " ", MessageContext = "", MessageContent = null };

        var error = Assert.Throws<ArgumentException>(() => input.Validate());
        // All three field names are asserted against one exception, so validation must collect
        // every blank field rather than stop at the first.
        Assert.Contains("MessageType  is null", error.Message);
        Assert.Contains("MessageContext  is null", error.Message);
        Assert.Contains("MessageContent  is null", error.Message);
    }

    /// <summary>
    /// Assert.Throws matches the exact exception type, so each row must end in
    /// NotSupportedException and not in any other exception.
    /// </summary>
    [Theory]
    [InlineData("Unknown", "ApplianceComponentHealth")]
    [InlineData("Unknown{0}", "ApplianceComponentHealth")]
    [InlineData("Mars", "ProcessServerComponentHealth")]
    public void UnknownSourceOrTypeIsNotSupported(string source, string type)
    {
        SendMonitoringMessageInput input = Message(source, type, TestData.ReplicationPairContext("tenant", "object", "machine"));

        Assert.Throws<NotSupportedException>(() => input.Validate());
    }

    [Fact]
    public void ContextMissingARequiredIdIsRejectedNamingIt()
    {
        SourceAgentReplicationPairMsgContext context = TestData.ReplicationPairContext("tenant", "object", "machine");
        // Every other field keeps its TestData value, so TargetDiskId is the only required id that
        // can be reported.
        context.TargetDiskId = null;

        var error = Assert.Throws<ArgumentException>(() => Message("SourceAgent", "OnPremToAzureSyncProgress", context).Validate());
        Assert.Contains("TargetDiskId", error.Message);
    }

    private static SendMonitoringMessageInput Message(string source, string type, object context)
    {
        // MessageContent is the non-blank "{}" so that failures come only from source, type or
        // context.
        return new SendMonitoringMessageInput
        {
            MessageSource = source,
            MessageType = type,
            MessageContext = RcmDataContractUtils.JsonSerialize(context),
            MessageContent = "{}"
        };
    }

    private static PublisherDetails Publisher(string tenantId)
    {
        // Object "object" and machine "machine" match the ids the contexts carry, leaving the
        // tenant as the only identity a test changes.
        return new PublisherDetails("publisher", tenantId, "object", "machine", "component");
    }
}
