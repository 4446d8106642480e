/*
 * Checks equality, hashing and serialization of the error and health event contracts. Errors whose
 * message parameters were added in a different order must compare and hash alike. RcmError is
 * checked for replacing an unknown severity or category, and RcmWorkflowError for which fields
 * take part in equality. Health issues and events are checked for their defaults and their JSON
 * round trip.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RcmContract;
using Xunit;

public class ErrorAndHealthEventTests
{
    /// <summary>
    /// Builds the same two pairs in an insertion order picked by first: "a" puts a first and
    /// anything else puts b first. second sets b's value, so changing it gives unequal parameters.
    /// </summary>
    private static Dictionary<string, string> Parameters(string first, string second)
    {
        return first == "a"
            ? new Dictionary<string, string> { { "a", "1" }, { "b", second } }
            : new Dictionary<string, string> { { "b", second }, { "a", "1" } };
    }

    [Fact]
    public void ComponentErrorsWithParametersInAnyOrderAreEqualAndHashAlike()
    {
        var error = new ComponentError("component", "code", "message", "causes", "action", "Error", Parameters("a", "2"));
        var reordered = new ComponentError("component", "code", "message", "causes", "action", "Error", Parameters("b", "2"));

        Assert.Equal(error, reordered);
        // A set holding both errors ends up with one element, which proves their hash codes agree
        // as well as their equality.
        Assert.Single(new HashSet<ComponentError> { error, reordered });
        Assert.NotEqual(error, new ComponentError("component", "code", "message", "causes", "action", "Error", Parameters("a", "3")));
        // The serialized parameters must read back as a dictionary equal to the original one.
        Assert.Equal(error.MessageParameters, JsonConvert.DeserializeObject<Dictionary<string, string>>(error.GetSerializedMessageParameters()));
    }

    [Fact]
    public void JobErrorsWithParametersInAnyOrderAreEqualAndHashAlike()
    {
        var error = new RcmJobError("code", "message", "causes", "action", "Error", Parameters("a", "2"));
        var reordered = new RcmJobError("code", "message", "causes", "action", "Error", Parameters("b", "2"));

        Assert.Equal(error, reordered);
        Assert.Single(new HashSet<RcmJobError> { error, reordered });
        Assert.NotEqual(error, new RcmJobError("code", "message", "causes", "action", "Error", Parameters("a", "3")));
        Assert.Equal(error.MessageParameters, JsonConvert.DeserializeObject<Dictionary<string, string>>(error.GetSerializedMessageParameters()));
    }

    [Theory]
    [InlineData("Error", "SystemError", "Error", "SystemError")]
    [InlineData("Unknown", "Unknown", "Error", "SystemError")]
    [InlineData("", null, "Error", "SystemError")]
    public void RcmErrorKeepsAKnownSeverityAndCategoryOnly(string severity, string category, string expectedSeverity, string expectedCategory)
    {
        // An unknown or empty severity and an unknown or null category are replaced by Error and
        // SystemError; a known pair is kept.
        var error = new RcmError("code", "message", "causes", "action", "activity", severity, category, false, null);

        Assert.Equal(expectedSeverity, error.ErrorSeverity);
        Assert.Equal(expectedCategory, error.ErrorCategory);
    }

    [Fact]
    public void WorkflowErrorsCompareTheirCodeMessagesAndComponentError()
    {
        // The errors differ only in severity or in the component error code. Equal results for
        // different severities show that severity is left out of both equality and the hash, while
        // the component code is part of them.
        Func<string, string, RcmWorkflowError> error = (severity, componentErrorCode) => new RcmWorkflowError(
            "workflow", "id", "code", "message", "causes", "action", severity, "SystemError", null,
            "component", "consumer", componentErrorCode, "component message", "Error", "causes", "action", null);

        Assert.Equal(error("Error", "componentCode"), error("Warning", "componentCode"));
        Assert.Equal(error("Error", "componentCode").GetHashCode(), error("Warning", "componentCode").GetHashCode());
        Assert.NotEqual(error("Error", "componentCode"), error("Error", "otherCode"));
    }

    [Fact]
    public void HealthIssueAppliesToItsSourceWhenNothingElseIsGiven()
    {
        // With the last argument null, ApplicableTo falls back to the source. When "disk" is
        // given, that value is used.
        Assert.Equal("source", new HealthIssue("code", "Error", "source", null, null, null).ApplicableTo);
        Assert.Equal("disk", new HealthIssue("code", "Error", "source", null, null, "disk").ApplicableTo);
    }

    [Fact]
    public void HealthEventKeepsWhatItWasGivenThroughJson()
    {
        var healthEvent = new ApplianceHealthEvent("code", "Warning", "ProcessServer", 42, new Dictionary<string, string> { { "name", "value" } });

        // The severity, source, event time 42 and parameters must all come back exactly as they
        // were given.
        ApplianceHealthEvent read = RcmDataContractUtils.JsonDeserialize<ApplianceHealthEvent>(RcmDataContractUtils.JsonSerialize(healthEvent), true);

        Assert.Equal("code", read.EventCode);
        Assert.Equal("Warning", read.EventSeverity);
        Assert.Equal("ProcessServer", read.EventSource);
        Assert.Equal(42, read.EventTime);
        Assert.Equal(healthEvent.MessageParams, read.MessageParams);
    }
}
