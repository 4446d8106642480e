/*
 * Supplies two Json.NET extensions: a converter that writes IP addresses as their text form and
 * parses them back, and a contract resolver that emits properties in alphabetical name order.
 */
namespace RcmContract
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System;
    using System.Linq;
    using System.Net;

    public class CustomJsonConverters
    {
        public class IPAddressConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(IPAddress);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // Writes the address's textual form as a JSON string.
                writer.WriteValue(value.ToString());
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                // A JSON null yields a null address. Any other token is cast to string and parsed,
                // so non-string tokens or malformed text throw.
                return reader.TokenType == JsonToken.Null ? null : IPAddress.Parse((string)reader.Value);
            }
        }
    }

    public class CustomJsonContractResolvers
    {
        public class OrderedContractResolver : DefaultContractResolver
        {
            protected override System.Collections.Generic.IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                // Sorting by property name makes the output order independent of declaration
                // order.
                return base.CreateProperties(type, memberSerialization).OrderBy(p => p.PropertyName).ToList();
            }
        }
    }
}
