using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Base health message of an appliance component.
    /// </summary>
    [DataContract]
    public abstract class ApplianceComponentHealthMsgBase
    {
    }
}
