// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Unity's serializer rules (public fields and [SerializeField] ones of serializable types, object
// references by instance id, the ISerializationCallbackReceiver callbacks), handed on to Json.NET.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj)
        {
            return ToJson(obj, false);
        }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null)
            {
                return string.Empty;
            }
            return UnitySerializer.ToJson(obj, prettyPrint);
        }

        public static T FromJson<T>(string json)
        {
            return (T)FromJson(json, typeof(T));
        }

        public static object FromJson(string json, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type))
            {
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            }
            object obj = UnitySerializer.Create(type);
            if (string.IsNullOrWhiteSpace(json))
            {
                return obj;
            }
            UnitySerializer.Populate(json, obj, null);
            return obj;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            UnitySerializer.Populate(json, objectToOverwrite, null);
        }
    }

    /// <summary>Copies the serialized state of one object into another, as Instantiate does.</summary>
    internal static class SerializedCopy
    {
        public static void CopyInto(object from, object to, Dictionary<int, int> remap = null)
        {
            string json = UnitySerializer.ToJson(from, false);
            UnitySerializer.Populate(json, to, remap);
        }
    }

    internal static class UnitySerializer
    {
        [ThreadStatic] static Dictionary<int, int> s_Remap;

        public static object Create(Type type)
        {
            if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                return Activator.CreateInstance(type, true);
            }
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        static JsonSerializerSettings Settings(bool pretty)
        {
            return new JsonSerializerSettings
            {
                ContractResolver = UnityContractResolver.Instance,
                Formatting = pretty ? Formatting.Indented : Formatting.None,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                EqualityComparer = ReferenceLoopComparer.Instance,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                FloatParseHandling = FloatParseHandling.Double,
                NullValueHandling = NullValueHandling.Include,
            };
        }

        public static string ToJson(object obj, bool pretty)
        {
            var receiver = obj as ISerializationCallbackReceiver;
            if (receiver != null)
            {
                receiver.OnBeforeSerialize();
            }
            // Json.NET writes whatever object it is given, so a primitive, string or array passed
            // in comes out as that JSON value. Unity's JsonUtility does not support those types at
            // the top level.
            return JsonConvert.SerializeObject(obj, Settings(pretty));
        }

        public static void Populate(string json, object target, Dictionary<int, int> remap)
        {
            var previous = s_Remap;
            s_Remap = remap;
            try
            {
                JsonSerializer.Create(Settings(false)).Populate(new System.IO.StringReader(json), target);
            }
            finally
            {
                s_Remap = previous;
            }
            FillNulls(target);
            var receiver = target as ISerializationCallbackReceiver;
            if (receiver != null)
            {
                receiver.OnAfterDeserialize();
            }
        }

        /// <summary>
        /// Unity's serializer leaves no null in a serialized field but object references: strings
        /// read as "", arrays and lists as empty, serializable classes as new instances.
        /// </summary>
        internal static void FillNulls(object target)
        {
            foreach (FieldInfo f in UnityContractResolver.Instance.SerializedFields(target.GetType()))
            {
                if (f.GetValue(target) != null)
                {
                    continue;
                }
                Type t = f.FieldType;
                if (t == typeof(string))
                {
                    f.SetValue(target, string.Empty);
                }
                else if (t.IsArray)
                {
                    f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                }
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                {
                    f.SetValue(target, Activator.CreateInstance(t));
                }
                else if (!t.IsValueType && !typeof(Object).IsAssignableFrom(t) && t != target.GetType())
                {
                    f.SetValue(target, Create(t));
                }
            }
        }

        internal static int Remap(int id)
        {
            int mapped;
            if (s_Remap != null && s_Remap.TryGetValue(id, out mapped))
            {
                return mapped;
            }
            return id;
        }

        /// <summary>Whether Unity's serializer would keep a field of this type.</summary>
        internal static bool IsSerializableType(Type t, bool allowCollection = true)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal))
            {
                return true;
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                return true;
            }
            if (allowCollection && t.IsArray && t.GetArrayRank() == 1)
            {
                return IsSerializableType(t.GetElementType(), false);
            }
            if (allowCollection && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                return IsSerializableType(t.GetGenericArguments()[0], false);
            }
            if (t.IsGenericType || t.IsAbstract || t.IsInterface || t == typeof(object) || typeof(Delegate).IsAssignableFrom(t))
            {
                return false;
            }
            if (typeof(MemberInfo).IsAssignableFrom(t) || typeof(Type).IsAssignableFrom(t))
            {
                return false;
            }
            return t.IsDefined(typeof(SerializableAttribute), false);
        }
    }

    internal class UnityContractResolver : DefaultContractResolver
    {
        public static readonly UnityContractResolver Instance = new UnityContractResolver();

        internal IEnumerable<FieldInfo> SerializedFields(Type objectType)
        {
            foreach (var m in GetSerializableMembers(objectType))
            {
                yield return (FieldInfo)m;
            }
        }

        protected override List<MemberInfo> GetSerializableMembers(Type objectType)
        {
            var members = new List<MemberInfo>();
            var names = new HashSet<string>();
            for (Type t = objectType; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
            {
                // the engine's own object classes hold no serialized fields of their own; the UI's
                // components are scripts in Unity, whose fields are serialized
                if (typeof(Object).IsAssignableFrom(t) && t.Assembly == typeof(Object).Assembly && !typeof(EventSystems.UIBehaviour).IsAssignableFrom(t))
                {
                    break;
                }
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || names.Contains(f.Name))
                    {
                        continue;
                    }
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false))
                    {
                        continue;
                    }
                    if (!UnitySerializer.IsSerializableType(f.FieldType))
                    {
                        continue;
                    }
                    names.Add(f.Name);
                    members.Add(f);
                }
            }
            return members;
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            property.Readable = true;
            property.Writable = true;
            property.Ignored = false;
            var fieldType = ((FieldInfo)member).FieldType;
            if (typeof(Object).IsAssignableFrom(fieldType))
            {
                property.Converter = ObjectReferenceConverter.Instance;
            }
            else if (fieldType.IsArray && typeof(Object).IsAssignableFrom(fieldType.GetElementType()) ||
                     fieldType.IsGenericType && typeof(Object).IsAssignableFrom(fieldType.GetGenericArguments()[0]))
            {
                property.ItemConverter = ObjectReferenceConverter.Instance;
            }
            return property;
        }

        protected override JsonObjectContract CreateObjectContract(Type objectType)
        {
            var contract = base.CreateObjectContract(objectType);
            contract.DefaultCreator = () => UnitySerializer.Create(objectType);
            contract.DefaultCreatorNonPublic = false;
            contract.OverrideCreator = null;
            contract.CreatorParameters.Clear();
            if (typeof(ISerializationCallbackReceiver).IsAssignableFrom(objectType) && !typeof(Object).IsAssignableFrom(objectType))
            {
                contract.OnSerializingCallbacks.Add((o, c) => ((ISerializationCallbackReceiver)o).OnBeforeSerialize());
                contract.OnDeserializedCallbacks.Add((o, c) => ((ISerializationCallbackReceiver)o).OnAfterDeserialize());
            }
            if (!typeof(Object).IsAssignableFrom(objectType))
            {
                contract.OnDeserializedCallbacks.Insert(0, (o, c) => UnitySerializer.FillNulls(o));
            }
            return contract;
        }
    }

    /// <summary>
    /// An engine object in a serialized field is only its id, so a reference back to the object
    /// being saved (a node's behaviour) is kept and is no loop.
    /// </summary>
    internal class ReferenceLoopComparer : System.Collections.IEqualityComparer
    {
        public static readonly ReferenceLoopComparer Instance = new ReferenceLoopComparer();

        public new bool Equals(object x, object y)
        {
            return !(x is Object) && ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }

    /// <summary>An engine object in a serialized field is written as {"instanceID": n}, as JsonUtility does.</summary>
    internal class ObjectReferenceConverter : JsonConverter
    {
        public static readonly ObjectReferenceConverter Instance = new ObjectReferenceConverter();

        public override bool CanConvert(Type objectType)
        {
            return typeof(Object).IsAssignableFrom(objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var obj = value as Object;
            writer.WriteStartObject();
            writer.WritePropertyName("instanceID");
            writer.WriteValue(obj == null ? 0 : obj.GetInstanceID());
            writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            var token = Newtonsoft.Json.Linq.JToken.Load(reader);
            var idToken = token["instanceID"];
            if (idToken == null)
            {
                return null;
            }
            var found = Object.FindObjectFromInstanceID(UnitySerializer.Remap((int)idToken));
            return found != null && objectType.IsInstanceOfType(found) ? found : null;
        }
    }
}
