using System.Runtime.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Base input contract to modify an agent.
    /// </summary>
    [DataContract]
    public abstract class ModifyAgentInputBase
    {
    }
}
