/*
 * Checks the mappings between component identifiers and monitoring message sources in both
 * directions, the portal and service names of components, and how replication scenario strings
 * become protection scenarios and policies. Round trips are run over every enum value except Rcm,
 * which is checked in one direction only. Unknown names and scenarios without a policy are
 * expected to throw NotImplementedException.
 */
using System;
using RcmContract;
using Xunit;
using static RcmContract.MonitoringMsgEnum;
using static RcmContract.RcmEnum;

public class ComponentIdentityTests
{
    [Fact]
    public void EveryComponentMapsToItsMessageSourceAndBack()
    {
        foreach (RcmComponentIdentifier component in Enum.GetValues(typeof(RcmComponentIdentifier)))
        {
            // Rcm is left out of the round trip; only its forward mapping is asserted further
            // down.
            if (component != RcmComponentIdentifier.Rcm)
            {
                Assert.Equal(component, component.ToMonitoringMsgSource().ToRcmComponentIdentifier());
            }
        }

        // ProtSvc maps to a source with a different name, ProtectionService, so both directions
        // are asserted explicitly.
        Assert.Equal(MonitoringMessageSource.ProtectionService, RcmComponentIdentifier.ProtSvc.ToMonitoringMsgSource());
        Assert.Equal(RcmComponentIdentifier.ProtSvc, MonitoringMessageSource.ProtectionService.ToRcmComponentIdentifier());
        Assert.Equal(MonitoringMessageSource.Rcm, RcmComponentIdentifier.Rcm.ToMonitoringMsgSource());
    }

    [Fact]
    public void UnknownNamesAreRefusedInBothDirections()
    {
        // The string extension methods throw for an unknown name instead of falling back to a
        // default.
        Assert.Throws<NotImplementedException>(() => "Unknown".ToMonitoringMsgSource());
        Assert.Throws<NotImplementedException>(() => "Unknown".ToRcmComponentIdentifier());
    }

    /// <summary>
    /// A component's portal name and service name can differ, as for ProcessServer, or can be the
    /// same, as for GatewayService.
    /// </summary>
    [Theory]
    [InlineData(RcmComponentIdentifier.ProcessServer, "Process server", "Process Server")]
    [InlineData(RcmComponentIdentifier.Mars, "Recovery services agent", "Microsoft Azure Recovery Services Agent")]
    [InlineData(RcmComponentIdentifier.GatewayService, "GatewayService", "GatewayService")]
    public void PortalAndServiceNames(RcmComponentIdentifier component, string portalName, string serviceName)
    {
        Assert.Equal(portalName, component.ToComponentPortalName());
        Assert.Equal(serviceName, component.ToComponentServiceName());
    }

    /// <summary>
    /// An empty or null scenario falls back to AzureToAzure. The VMware and Physical scenarios
    /// share OnPremToAzure, and AzureToOnPrem gives the Reprotect policy.
    /// </summary>
    [Theory]
    [InlineData("AzureToAzure", ProtectionScenarioType.AzureToAzure, ProtectionPolicyType.AzureToAzure)]
    [InlineData("", ProtectionScenarioType.AzureToAzure, ProtectionPolicyType.AzureToAzure)]
    [InlineData(null, ProtectionScenarioType.AzureToAzure, ProtectionPolicyType.AzureToAzure)]
    [InlineData("VMwareToAzure", ProtectionScenarioType.OnPremToAzure, ProtectionPolicyType.OnPremToAzure)]
    [InlineData("PhysicalToAzure", ProtectionScenarioType.OnPremToAzure, ProtectionPolicyType.OnPremToAzure)]
    [InlineData("AzureToOnPrem", ProtectionScenarioType.AzureToOnPrem, ProtectionPolicyType.Reprotect)]
    public void ScenarioAndPolicyOfAReplicationScenario(string scenario, ProtectionScenarioType scenarioType, ProtectionPolicyType policyType)
    {
        Assert.Equal(scenarioType, ReplicationScenarioTypeHelper.ConvertToProtectionScenario(scenario));
        Assert.Equal(policyType, ReplicationScenarioTypeHelper.ConvertToProtectionPolicy(scenario));
    }

    /// <summary>
    /// Both the blob storage and managed disk forms map to CbtVMwareToAzure. None of the Cbt
    /// scenarios has a policy, so ConvertToProtectionPolicy throws.
    /// </summary>
    [Theory]
    [InlineData("CbtVMwareToAzureBlobStorage", ProtectionScenarioType.CbtVMwareToAzure)]
    [InlineData("CbtVMwareToAzureManagedDisk", ProtectionScenarioType.CbtVMwareToAzure)]
    [InlineData("CbtHyperVToAzStackHCI", ProtectionScenarioType.CbtHyperVToAzStackHCI)]
    [InlineData("CbtVMwareToAzStackHCI", ProtectionScenarioType.CbtVMwareToAzStackHCI)]
    public void CbtScenariosHaveAScenarioButNoPolicy(string scenario, ProtectionScenarioType scenarioType)
    {
        Assert.Equal(scenarioType, ReplicationScenarioTypeHelper.ConvertToProtectionScenario(scenario));
        Assert.Throws<NotImplementedException>(() => ReplicationScenarioTypeHelper.ConvertToProtectionPolicy(scenario));
    }

    [Fact]
    public void UnknownScenarioIsRefused()
    {
        Assert.Throws<NotImplementedException>(() => ReplicationScenarioTypeHelper.ConvertToProtectionScenario("Unknown"));
    }
}
