/*
 * Shared builders for the tests. They give contexts with every field set, so a test can clear one
 * field. They give settings whose URIs carry a "secret" marker. A helper checks that a contract's
 * ToString masks those secrets without changing the contract.
 */
using RcmContract;
using Xunit;

/// <summary>
/// Contracts filled the way the agents fill them, and the check that a contract's string hides its secrets.
/// </summary>
internal static class TestData
{
    /// <summary>
    /// Each optional field gets a non-null placeholder, so the context validates until a test sets
    /// one field to null.
    /// </summary>
    public static SourceAgentReplicationPairMsgContext ReplicationPairContext(string tenantId, string objectId, string machineId)
    {
        return new SourceAgentReplicationPairMsgContext(
            tenantId, objectId, machineId, "sourceDisk", "targetServer", "targetDisk", "svcPair", "pair", "group",
            "replicationPair", "subscription", "container", "resource", "location", "vault", "VMwareToAzure");
    }

    public static SourceAgentProtectionPairMsgContext ProtectionPairContext(string tenantId, string objectId, string machineId)
    {
        return new SourceAgentProtectionPairMsgContext(
            tenantId, objectId, machineId, "targetServer", "svcPair", "pair", "group", "subscription", "container",
            "resource", "location", "vault", "VMwareToAzure");
    }

    /// <summary>
    /// Every secret below holds the word "secret", and nothing else does.
    /// </summary>
    public static MonitoringMsgSettings Monitoring(string tag)
    {
        // The tag goes into both URIs, so settings built with different tags give different text.
        return new MonitoringMsgSettings
        {
            InformationEventHubUri = "https://info/" + tag + "?sig=secret",
            CriticalEventHubUri = "https://critical/" + tag + "?sig=secret",
            SasUriRenewalTimeUtc = 7
        };
    }

    /// <summary>
    /// The same instance comes back, so the call can sit inline inside an object initialiser or an
    /// argument list.
    /// </summary>
    public static T Telemetry<T>(T settings) where T : TelemetrySettingsBase
    {
        settings.KustoEventHubUri = "https://kusto?sig=secret";
        settings.DiagnosticsBlobContainerUri = "https://diagnostics?sig=secret";
        return settings;
    }

    public static void AssertSecretsHidden(object contract)
    {
        // Serialising first captures the contract before ToString runs, and the first assertion
        // confirms the secrets were really present.
        string before = RcmDataContractUtils.JsonSerialize(contract);
        string text = contract.ToString();

        Assert.Contains("secret", before);
        Assert.DoesNotContain("secret", text);
        Assert.Contains("<Removed>", text);
        // Serialising again must give the same JSON as before, so ToString may only mask the
        // secrets in its own output and must not change the contract.
        Assert.Equal(before, RcmDataContractUtils.JsonSerialize(contract));
    }
}
