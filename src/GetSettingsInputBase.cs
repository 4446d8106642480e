using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Base input contract to get the settings of an agent.
    /// </summary>
    [DataContract]
    public abstract class GetSettingsInputBase
    {
    }
}
