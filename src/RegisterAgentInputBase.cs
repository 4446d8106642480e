using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Base input contract to register an agent.
    /// </summary>
    [DataContract]
    public abstract class RegisterAgentInputBase
    {
    }
}
