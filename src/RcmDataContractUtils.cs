using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RcmContract
{
    /// <summary>
    /// Turns the data contracts into JSON text and back.
    /// </summary>
    public static class RcmDataContractUtils
    {
        /// <summary>
        /// Settings shared by every conversion of a data contract.
        /// </summary>
        internal static readonly JsonSerializerSettings ContractSettings = new JsonSerializerSettings
        {
            ContractResolver = new DataContractMemberResolver(),
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        /// <summary>
        /// Serializes the object to JSON.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="obj">The object.</param>
        /// <returns>JSON text.</returns>
        public static string JsonSerialize<T>(T obj)
        {
            // No type names are written, so a derived object read back as a base type loses its
            // runtime type.
            return JsonConvert.SerializeObject(obj, ContractSettings);
        }

        /// <summary>
        /// Deserializes the object from JSON.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="json">JSON text.</param>
        /// <param name="ignoreUnknownMembers">Whether members that T does not have are skipped rather than refused.</param>
        /// <returns>The object.</returns>
        public static T JsonDeserialize<T>(string json, bool ignoreUnknownMembers)
        {
            // A fresh settings object per call keeps the shared ContractSettings unchanged. With
            // Error, a JSON member that T lacks throws JsonSerializationException.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                ContractResolver = ContractSettings.ContractResolver,
                ObjectCreationHandling = ContractSettings.ObjectCreationHandling,
                MissingMemberHandling = ignoreUnknownMembers ? MissingMemberHandling.Ignore : MissingMemberHandling.Error
            };

            // Replace means lists and dictionaries made by a constructor are overwritten by the
            // JSON value, not added to.
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// Deserializes the object from JSON whose strings may carry escaped unicode characters.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="json">JSON text.</param>
        /// <returns>The object.</returns>
        public static T JsonDeserializeWithUnicode<T>(string json)
        {
            return JsonDeserialize<T>(json, true);
        }

        /// <summary>
        /// Returns the JSON form of the object, or the reason it has none.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="obj">The object.</param>
        /// <returns>String.</returns>
        public static string RcmSafeToString<T>(T obj)
        {
            // No copy and no masking; every member the resolver allows appears.
            return SafeJson(() => obj);
        }

        /// <summary>
        /// Returns the JSON form of a copy of the object after its secrets are removed; the object keeps its values.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="obj">The object.</param>
        /// <param name="removeSecrets">Removes the secrets from the copy and returns it.</param>
        /// <returns>String.</returns>
        public static string RcmSafeToString<T>(T obj, Func<T, T> removeSecrets)
        {
            // A null object is written as "null" without calling removeSecrets. Cloning and
            // removeSecrets run inside SafeJson's try, so their failures also yield the fallback
            // message.
            return SafeJson(() => obj == null ? obj : removeSecrets(RcmDataContractUtils<T>.RcmDeepClone(obj)));
        }

        /// <summary>
        /// Returns the string of the T held as JSON in the payload, with its secrets removed.
        /// </summary>
        /// <typeparam name="T">Type held in the payload.</typeparam>
        /// <param name="payload">JSON of a T.</param>
        /// <returns>String.</returns>
        public static string RcmJsonUnicodeSerializedPayloadSafeToString<T>(string payload)
        {
            // Masking is done by the deserialized object's own ToString. Parsing runs outside any
            // try, so a malformed payload throws to the caller.
            return JsonDeserializeWithUnicode<T>(payload).ToString();
        }

        private static string SafeJson<T>(Func<T> getObject)
        {
            try
            {
                return JsonSerialize(getObject());
            }
            catch (Exception ex)
            {
                // The message is left out: it may quote the values.
                return $"{typeof(T).FullName} could not be written: {ex.GetType().Name}.";
            }
        }

        /// <summary>
        /// Judges each member by the type that declares it: a member of a [DataContract] type is written when it
        /// carries [DataMember], a public member of any other type is written, and [IgnoreDataMember] always wins.
        /// </summary>
        private class DataContractMemberResolver : DefaultContractResolver
        {
            /// <summary>
            /// Worked case: MarsSettings has no [DataContract], so its ComponentTelemetrySettings
            /// is written though it lacks [DataMember].
            /// </summary>
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                // The declaring-type check passes inherit false, so a base [DataContract] does not
                // make a derived class's own members opt-in.
                property.Ignored = member.IsDefined(typeof(IgnoreDataMemberAttribute), true)
                    || (member.DeclaringType.IsDefined(typeof(DataContractAttribute), false)
                        && !member.IsDefined(typeof(DataMemberAttribute), true));
                return property;
            }
        }
    }

    /// <summary>
    /// Copies data contracts of type T and removes their secrets.
    /// </summary>
    /// <typeparam name="T">Type of the data contract.</typeparam>
    public static class RcmDataContractUtils<T>
    {
        /// <summary>
        /// Auto writes $type where the runtime type differs from the declared one, so a clone keeps
        /// derived types; only cloning uses it, so printed text has no $type.
        /// </summary>
        private static readonly JsonSerializerSettings CloneSettings = new JsonSerializerSettings
        {
            ContractResolver = RcmDataContractUtils.ContractSettings.ContractResolver,
            ObjectCreationHandling = RcmDataContractUtils.ContractSettings.ObjectCreationHandling,
            TypeNameHandling = TypeNameHandling.Auto
        };

        /// <summary>
        /// Returns a copy of the object with its secrets removed the way its ToString() removes them.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>The copy, or null for null.</returns>
        public static T ObjectWithSecretsRemoved(T obj)
        {
            // The copy is parsed from ToString, so members ToString replaces come back as
            // "<Removed>". The text has no type names, so the copy is a plain T even for a derived
            // object. If ToString returned the failure message, this parse throws.
            return obj == null ? obj : RcmDataContractUtils.JsonDeserialize<T>(obj.ToString(), true);
        }

        /// <summary>
        /// Returns a copy of the dictionary whose values have their secrets removed.
        /// </summary>
        /// <param name="objects">The dictionary.</param>
        /// <returns>The copy, or null for null.</returns>
        public static Dictionary<string, T> ObjectWithSecretsRemoved(Dictionary<string, T> objects)
        {
            // Keys are kept as they are; the copy uses the default key comparer.
            return objects?.ToDictionary(pair => pair.Key, pair => ObjectWithSecretsRemoved(pair.Value));
        }

        /// <summary>
        /// Returns a copy of the list whose items have their secrets removed.
        /// </summary>
        /// <param name="objects">The list.</param>
        /// <returns>The copy, or null for null.</returns>
        public static List<T> ObjectWithSecretsRemoved(List<T> objects)
        {
            // Order and count of the items are kept.
            return objects?.ConvertAll(ObjectWithSecretsRemoved);
        }

        /// <summary>
        /// Returns an equal copy of the object that shares nothing with it.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>The copy.</returns>
        public static T RcmDeepClone(T obj)
        {
            // Only members the resolver writes survive; others come back as the constructor leaves
            // them. Null gives null.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj, typeof(T), CloneSettings), CloneSettings);
        }

        /// <summary>
        /// Serializes the object to JSON.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>JSON text.</returns>
        public static string Serialize(T obj)
        {
            // Same output as JsonSerialize: no masking and no type names.
            return RcmDataContractUtils.JsonSerialize(obj);
        }
    }
}
