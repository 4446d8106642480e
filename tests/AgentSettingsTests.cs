/*
 * Checks the agent settings contracts in three ways: the message-context and event hub lookups for
 * one source machine, copying settings for a single machine, and hiding secrets in the safe string
 * form. Every agent builder gives its settings the same base values through WithBaseSettings and
 * the same machine lists through AddMachines. Replication settings are added only for the machine
 * ids passed in, so a build for m1 alone is the expected result of copying a two-machine build for
 * m1. The Agents rows pair each builder with an action that changes a nested object of a copy,
 * which proves that the copy shares nothing with its source. All comparisons go through
 * RcmDataContractUtils.JsonSerialize, so two settings count as equal when their serialized text is
 * equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RcmContract;
using Xunit;

public class AgentSettingsTests
{
    /// <summary>
    /// These are the machines that get replication settings by default. m3 is only ever added as a
    /// disassociated machine, so every lookup for m3 is expected to fail.
    /// </summary>
    private static readonly string[] Both = { "m1", "m2" };

    /// <summary>
    /// Settings of each agent, with replication settings for the given machines, and a change to the nested objects of a copy.
    /// The machine lists always name m1, m2 and m3 whatever the machines replicated.
    /// </summary>
    public static readonly TheoryData<Func<string[], AgentSettingsBase>, Action<AgentSettingsBase>> Agents =
        new TheoryData<Func<string[], AgentSettingsBase>, Action<AgentSettingsBase>>
        {
            { RcmProxy, copy => ((RcmProxySettings)copy).SourceAgentSettings["m1"].ReplicationSettings.VmMonitoringMsgSettings.InformationEventHubUri = "changed" },
            { OnPremToAzureReplicationAgent, copy => ((OnPremToAzureReplicationAgentSettings)copy).ReplicationSettings["m1"].VmMonitoringMsgSettings.CriticalEventHubUri = "changed" },
            { Reprotect, copy => ((ReprotectAgentSettings)copy).ReplicationSettings["m1"].VmMonitoringMsgSettings.InformationEventHubUri = "changed" },
            { ProcessServer, copy => ((ProcessServerSettings)copy).ReplicationSettings["m1"].VmMonitoringMsgSettings.InformationEventHubUri = "changed" },
            { PushInstall, copy => ((PushInstallSettings)copy).ComponentTelemetrySettings.KustoEventHubUri = "changed" },
            { Mars, copy => ((MarsSettings)copy).ComponentTelemetrySettings.DiagnosticsBlobContainerUri = "changed" },
        };

    /// <summary>
    /// Projects each Agents row down to its builder column, giving one-element rows for theories
    /// that need no mutation action.
    /// </summary>
    public static IEnumerable<object[]> Builders => Agents.Select(row => new[] { row[0] });

    /// <summary>
    /// Only these three agent types are expected to answer the per-machine lookups. The other
    /// builders are expected to throw NotSupportedException instead.
    /// </summary>
    public static IEnumerable<object[]> AgentsOfSourceMachines => new[]
    {
        new object[] { RcmProxy(Both) },
        new object[] { OnPremToAzureReplicationAgent(Both) },
        new object[] { Reprotect(Both) },
    };

    [Theory]
    [MemberData(nameof(AgentsOfSourceMachines))]
    public void MessageContextOfAKnownMachineOnly(AgentSettingsBase settings)
    {
        // m2 is also put in ProtectionDisabledSourceMachineIds by AddMachines, yet the lookup is
        // expected to succeed and return its context.
        Assert.True(settings.TryGetMsgContextForAssociatedSourceMachine("m2", out string messageContext));
        Assert.Equal("context-m2", messageContext);

        // m3 has no replication settings. The lookup must return false and reset the out value to
        // an empty string, not leave it null.
        Assert.False(settings.TryGetMsgContextForAssociatedSourceMachine("m3", out messageContext));
        Assert.Equal(string.Empty, messageContext);
    }

    [Fact]
    public void EventHubOfAMessageTypeFollowsEachAgentsSwitch()
    {
        // The message type chooses the hub. For the proxy, VM health goes to the information hub
        // and disk health events go to the critical hub.
        AssertEventHub(RcmProxy(Both), "OnPremToAzureVmHealth", "info");
        AssertEventHub(RcmProxy(Both), "OnPremToAzureDiskHealthEvent", "critical");
        AssertEventHub(OnPremToAzureReplicationAgent(Both), "OnPremToAzureReplicationAgentVmHealth", "info");
        AssertEventHub(Reprotect(Both), "ReprotectAgentAzureToOnPremVmHealth", "info");
    }

    [Fact]
    public void UnhandledMessageTypeIsRefused()
    {
        // Each agent accepts only its own message types. The proxy's VM health type makes these
        // agents throw NotImplementedException rather than return false.
        Assert.Throws<NotImplementedException>(() => Reprotect(Both).TryGetEventHubSasUriForAssociatedSourceMachine("m1", "OnPremToAzureVmHealth", out _));
        Assert.Throws<NotImplementedException>(() => OnPremToAzureReplicationAgent(Both).TryGetEventHubSasUriForAssociatedSourceMachine("m1", "OnPremToAzureVmHealth", out _));
    }

    [Fact]
    public void AgentsWithoutSourceMachinesRefuseBothLookups()
    {
        // ProcessServer does keep per-machine replication settings, but it still refuses both
        // lookups. PushInstall and Mars have no machines at all.
        foreach (AgentSettingsBase settings in new AgentSettingsBase[] { ProcessServer(Both), PushInstall(Both), Mars(Both) })
        {
            Assert.Throws<NotSupportedException>(() => settings.TryGetMsgContextForAssociatedSourceMachine("m1", out _));
            Assert.Throws<NotSupportedException>(() => settings.TryGetEventHubSasUriForAssociatedSourceMachine("m1", "OnPremToAzureVmHealth", out _));
        }
    }

    [Theory]
    [MemberData(nameof(Agents))]
    public void CopyForOneMachineTakesAllButTheOtherMachinesReplicationSettings(Func<string[], AgentSettingsBase> build, Action<AgentSettingsBase> changeNestedObject)
    {
        AgentSettingsBase source = build(Both);
        // The source is serialized before the copy is made, so the check at the end can detect any
        // change made to it through a shared reference.
        string sourceJson = RcmDataContractUtils.JsonSerialize(source);
        // Creates an empty instance of the runtime type, so every agent type needs a public
        // parameterless constructor.
        var copy = (AgentSettingsBase)Activator.CreateInstance(source.GetType());

        copy.CopyAgentSettings(source, "m1");

        // The expected value is a fresh build with only m1 replicated. The machine lists, tunables
        // and base settings must still come across in full, because the builders add them whatever
        // machines are given.
        Assert.Equal(RcmDataContractUtils.JsonSerialize(build(new[] { "m1" })), RcmDataContractUtils.JsonSerialize(copy));

        // Changes a base-class nested object, the job list and then a per-agent nested object. If
        // the copy shared any of these with the source, the source JSON would differ.
        copy.ComponentMonitoringMessageSettings.InformationEventHubUri = "changed";
        copy.RcmJobs.Clear();
        changeNestedObject(copy);
        Assert.Equal(sourceJson, RcmDataContractUtils.JsonSerialize(source));
    }

    [Theory]
    [MemberData(nameof(Builders))]
    public void SafeStringHidesEverySecret(Func<string[], AgentSettingsBase> build)
    {
        // Runs on two-machine builds, so secrets inside every per-machine nested setting are
        // covered as well as the base ones.
        TestData.AssertSecretsHidden(build(Both));
    }

    [Fact]
    public void OnPremToAzureSourceAgentSettingsCopyIsEqualAndIndependent()
    {
        OnPremToAzureSourceAgentSettings source = SourceAgent("m1");
        var copy = new OnPremToAzureSourceAgentSettings();

        // Copies all settings; unlike the agent overload, no machine id is given.
        copy.CopyAgentSettings(source);

        Assert.Equal(RcmDataContractUtils.JsonSerialize(source), RcmDataContractUtils.JsonSerialize(copy));
        // Changes a dictionary, a nested object and an object nested two levels down. The source
        // is then compared against a fresh, untouched build of the same machine.
        copy.Tunables["tunable"] = "changed";
        copy.TelemetrySettings.TelemetryFolder = "changed";
        copy.ReplicationSettings.VmMonitoringMsgSettings.InformationEventHubUri = "changed";
        Assert.Equal(RcmDataContractUtils.JsonSerialize(SourceAgent("m1")), RcmDataContractUtils.JsonSerialize(source));
    }

    [Fact]
    public void SourceAgentAzureToOnPremSettingsCopyIsEqualAndIndependent()
    {
        // A builder delegate is used so that a second, equal instance can be made for the final
        // comparison instead of keeping a snapshot.
        Func<SourceAgentAzureToOnPremSettings> build = () =>
        {
            var settings = new SourceAgentAzureToOnPremSettings
            {
                ReplicationSettings = new SourceAgentAzureToOnPremReplicationSettings { ProtectionPairContext = "context-m1", VmMonitoringMsgSettings = TestData.Monitoring("m1") },
                IsAgentUpgradeable = true,
                AutoUpgradeSchedule = new MobilityAgentAutoUpgradeSchedule(),
                AutoResyncTimeWindow = new TimeWindow(),
                RcmProxyTransportSettings = new RcmProxyTransportSettings { Id = "proxy", Port = 9443 },
                IsPrivateEndpointEnabled = true,
                SupportEventHubMessaging = true
            };
            settings.Tunables["tunable"] = "1";
            return settings;
        };
        SourceAgentAzureToOnPremSettings source = build();
        var copy = new SourceAgentAzureToOnPremSettings();

        copy.CopyAgentSettings(source);

        Assert.Equal(RcmDataContractUtils.JsonSerialize(source), RcmDataContractUtils.JsonSerialize(copy));
        copy.Tunables["tunable"] = "changed";
        copy.ReplicationSettings.VmMonitoringMsgSettings.InformationEventHubUri = "changed";
        // The proxy transport settings object must be copied too, not shared.
        copy.RcmProxyTransportSettings.Port = 1;
        Assert.Equal(RcmDataContractUtils.JsonSerialize(build()), RcmDataContractUtils.JsonSerialize(source));
    }

    private static void AssertEventHub(AgentSettingsBase settings, string messageType, string eventHub)
    {
        Assert.True(settings.TryGetEventHubSasUriForAssociatedSourceMachine("m2", messageType, out string eventHubSasUri));
        Assert.Equal("https://" + eventHub + "/m2?sig=secret", eventHubSasUri);

        Assert.False(settings.TryGetEventHubSasUriForAssociatedSourceMachine("m3", messageType, out eventHubSasUri));
        Assert.Equal(string.Empty, eventHubSasUri);
    }

    /// <summary>
    /// Fills the members that every AgentSettingsBase has. It returns the same instance typed as T,
    /// so a caller can pass a derived object initializer inline and keep its type. The single
    /// RcmJob makes the Clear in the copy test a real change.
    /// </summary>
    private static T WithBaseSettings<T>(T settings) where T : AgentSettingsBase
    {
        settings.ApplicationInsightsInstrumentationKey = "key-secret";
        settings.ComponentMonitoringMessageSettings = TestData.Monitoring("component");
        settings.RcmJobs.Add(new RcmJob());
        return settings;
    }

    /// <summary>
    /// Each agent type declares its own three lists, so they are passed in one by one. m1 and m2
    /// are source machines, m2 is also protection-disabled, and m3 is disassociated.
    /// </summary>
    private static void AddMachines(List<string> sourceMachineIds, List<string> protectionDisabledSourceMachineIds, List<string> disassociatedSourceMachineIds)
    {
        sourceMachineIds.AddRange(Both);
        protectionDisabledSourceMachineIds.Add("m2");
        disassociatedSourceMachineIds.Add("m3");
    }

    /// <summary>
    /// Every machine-specific value is derived from machineId, so settings for different machines
    /// differ and a copy of the wrong machine would show up in the JSON.
    /// </summary>
    private static OnPremToAzureSourceAgentSettings SourceAgent(string machineId)
    {
        var settings = new OnPremToAzureSourceAgentSettings
        {
            DataPathTransportType = "data",
            ControlPathTransportType = "control",
            TelemetrySettings = new ProtectedMachineTelemetrySettings { TelemetryFolder = "folder-" + machineId },
            ReplicationSettings = new OnPremToAzureSourceAgentReplicationSettings { ProtectionPairContext = "context-" + machineId, VmMonitoringMsgSettings = TestData.Monitoring(machineId) },
            IsAgentUpgradeable = true,
            AutoUpgradeSchedule = new MobilityAgentAutoUpgradeSchedule(),
            AutoResyncTimeWindow = new TimeWindow(),
            BiosId = "bios-" + machineId
        };
        settings.Tunables["tunable"] = "1";
        return settings;
    }

    private static AgentSettingsBase RcmProxy(string[] replicatedMachineIds)
    {
        // The proxy holds whole source agent settings for each machine, plus its own source agent
        // tunables, rather than bare replication pair settings.
        var settings = WithBaseSettings(new RcmProxySettings
        {
            DataPathTransportType = "data",
            DataPathTransportSettings = "data settings",
            ControlPathTransportType = "control",
            ControlPathTransportSettings = "control settings",
            ComponentTelemetrySettings = TestData.Telemetry(new RcmProxyTelemetrySettings()),
            AutoUpgradeSchedule = new MobilityAgentAutoUpgradeSchedule()
        });
        settings.SourceAgentTunables["tunable"] = "1";
        AddMachines(settings.SourceMachineIds, settings.ProtectionDisabledSourceMachineIds, settings.DisassociatedSourceMachineIds);
        // Only the given machines get entries. RcmProxy(new[] { "m1" }) has source agent settings
        // for m1 alone, while SourceMachineIds still lists m1 and m2.
        foreach (string machineId in replicatedMachineIds)
        {
            settings.SourceAgentSettings[machineId] = SourceAgent(machineId);
        }

        return settings;
    }

    private static AgentSettingsBase OnPremToAzureReplicationAgent(string[] replicatedMachineIds)
    {
        var settings = WithBaseSettings(new OnPremToAzureReplicationAgentSettings
        {
            ControlPathTransportType = "control",
            ControlPathTransportSettings = "control settings",
            ComponentTelemetrySettings = TestData.Telemetry(new OnPremToAzureReplicationAgentTelemetrySettings())
        });
        AddMachines(settings.SourceMachineIds, settings.ProtectionDisabledSourceMachineIds, settings.DisassociatedSourceMachineIds);
        foreach (string machineId in replicatedMachineIds)
        {
            settings.ReplicationSettings[machineId] = new OnPremToAzureAgentReplicationPairSettings { ProtectionPairContext = "context-" + machineId, VmMonitoringMsgSettings = TestData.Monitoring(machineId) };
        }

        return settings;
    }

    private static AgentSettingsBase Reprotect(string[] replicatedMachineIds)
    {
        var settings = WithBaseSettings(new ReprotectAgentSettings
        {
            ControlPathTransportType = "control",
            ControlPathTransportSettings = "control settings",
            ComponentTelemetrySettings = TestData.Telemetry(new ReprotectAgentTelemetrySettings())
        });
        AddMachines(settings.SourceMachineIds, settings.ProtectionDisabledSourceMachineIds, settings.DisassociatedSourceMachineIds);
        foreach (string machineId in replicatedMachineIds)
        {
            settings.ReplicationSettings[machineId] = new ReprotectAgentReplicationPairSettings { ProtectionPairContext = "context-" + machineId, VmMonitoringMsgSettings = TestData.Monitoring(machineId) };
        }

        return settings;
    }

    private static AgentSettingsBase ProcessServer(string[] replicatedMachineIds)
    {
        var settings = WithBaseSettings(new ProcessServerSettings
        {
            ControlPathTransportType = "control",
            ControlPathTransportSettings = "control settings",
            TelemetrySettings = TestData.Telemetry(new ProcessServerTelemetrySettings())
        });
        AddMachines(settings.SourceMachineIds, settings.ProtectionDisabledSourceMachineIds, settings.DisassociatedSourceMachineIds);
        // ProcessServer also lists m1 as a reprotect source machine. This list is not derived from
        // replicatedMachineIds, so the copy must keep it whole.
        settings.ReprotectSourceMachineIds.Add("m1");
        foreach (string machineId in replicatedMachineIds)
        {
            settings.ReplicationSettings[machineId] = new ProcessServerReplicationSettings { ProtectionPairContext = "context-" + machineId, VmMonitoringMsgSettings = TestData.Monitoring(machineId) };
        }

        return settings;
    }

    /// <summary>
    /// PushInstall and Mars ignore replicatedMachineIds, so builds for any machine list match and
    /// the copy test only checks the base settings for them.
    /// </summary>
    private static AgentSettingsBase PushInstall(string[] replicatedMachineIds)
    {
        return WithBaseSettings(new PushInstallSettings { ComponentTelemetrySettings = TestData.Telemetry(new PushInstallTelemetrySettings()) });
    }

    private static AgentSettingsBase Mars(string[] replicatedMachineIds)
    {
        return WithBaseSettings(new MarsSettings { ComponentTelemetrySettings = TestData.Telemetry(new MarsTelemetrySettings()) });
    }
}
