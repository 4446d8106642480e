/*
 * Builds proxy settings for two source machines, each with a serialized protection pair context
 * and its own event hub URIs. It then looks up machine-1's message context and event hub, copies
 * its settings into an empty settings object, and validates a monitoring message carrying that
 * context twice: once with a publisher matching the context, once with another tenant, where an
 * ArgumentException, if thrown, is caught and printed.
 */
using System;
using RcmContract;

/// <summary>
/// Uses the contracts as the RCM proxy and the service do: settings for two source machines, the lookups of one
/// machine, the copy of its settings, and the validation of a monitoring message sent with its context.
/// </summary>
internal static class Program
{
    private static void Main()
    {
        // The settings are filled in stages: telemetry settings here, then one entry per machine
        // in the loop, before any lookup or copy reads them.
        var settings = new RcmProxySettings
        {
            ApplicationInsightsInstrumentationKey = "instrumentation-key",
            ComponentTelemetrySettings = new RcmProxyTelemetrySettings
            {
                KustoEventHubUri = "https://telemetry.example/kusto?sig=abc",
                DiagnosticsBlobContainerUri = "https://telemetry.example/logs?sig=def"
            }
        };

        foreach (string machineId in new[] { "machine-1", "machine-2" })
        {
            // Ids are derived from the machine id, so "machine-1" gives "target-machine-1",
            // "svc-pair-machine-1" and "pair-machine-1"; the context is stored as JSON in
            // ProtectionPairContext.
            var context = new SourceAgentProtectionPairMsgContext(
                "tenant", "object", machineId, "target-" + machineId, "svc-pair-" + machineId, "pair-" + machineId,
                "group", "subscription", "container", "resource", "westus", "vault", "VMwareToAzure");
            settings.SourceMachineIds.Add(machineId);
            settings.SourceAgentSettings[machineId] = new OnPremToAzureSourceAgentSettings
            {
                ReplicationSettings = new OnPremToAzureSourceAgentReplicationSettings
                {
                    ProtectionPairContext = RcmDataContractUtils.JsonSerialize(context),
                    VmMonitoringMsgSettings = new MonitoringMsgSettings
                    {
                        InformationEventHubUri = "https://events.example/info/" + machineId + "?sig=ghi",
                        CriticalEventHubUri = "https://events.example/critical/" + machineId + "?sig=jkl"
                    }
                }
            };
        }

        Console.WriteLine("Settings: " + settings);

        // The messageContext found here becomes the MessageContext of the message validated below.
        settings.TryGetMsgContextForAssociatedSourceMachine("machine-1", out string messageContext);
        settings.TryGetEventHubSasUriForAssociatedSourceMachine("machine-1", "OnPremToAzureVmHealth", out string eventHubUri);
        Console.WriteLine("Message context of machine-1: " + messageContext);
        Console.WriteLine("Event hub of machine-1 for OnPremToAzureVmHealth: " + eventHubUri);

        // The copy starts empty, so the keys printed next show which machines' settings
        // CopyAgentSettings brought over.
        var copy = new RcmProxySettings();
        copy.CopyAgentSettings(settings, "machine-1");
        Console.WriteLine("The copy for machine-1 holds the settings of: " + string.Join(", ", copy.SourceAgentSettings.Keys));

        var message = new SendMonitoringMessageInput
        {
            MessageSource = "SourceAgent",
            MessageType = "OnPremToAzureVmHealth",
            MessageContext = messageContext,
            MessageContent = "{\"HealthIssues\":[]}"
        };
        message.Validate(new PublisherDetails("agent", "tenant", "object", "machine-1", "component"));
        Console.WriteLine("The message of machine-1 is valid for its publisher.");

        try
        {
            // Differs from the accepted call above only in its tenant argument.
            message.Validate(new PublisherDetails("agent", "other-tenant", "object", "machine-1", "component"));
        }
        catch (ArgumentException exception)
        {
            Console.WriteLine("Rejected for tenant other-tenant: " + exception.Message.Trim());
        }
    }
}
