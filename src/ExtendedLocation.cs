/*
 * Holds an extended location's name and type as a data contract, whose text form comes from the
 * shared safe ToString helper.
 */
namespace RcmContract
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Runtime.Serialization;


    [DataContract]
    public class ExtendedLocation
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ExtendedLocationType { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
