using RcmContract;
using Xunit;

public class UtilsTests
{
    [Fact]
    public void Smoke()
    {
        var s = new MonitoringMsgSettings { CriticalEventHubUri = "https://c?sig=1", InformationEventHubUri = "https://i?sig=2" };
        Assert.Contains("<Removed>", s.ToString());
    }
}
