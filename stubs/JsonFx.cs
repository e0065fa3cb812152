// Stand-in for JsonFx.Json (no package with this API is served here): JsonWriter and JsonReader hand
// on to Newtonsoft.Json, which writes public fields and enums as numbers; fields marked with this
// JsonIgnore are skipped both ways.
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace JsonFx.Json
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class JsonIgnoreAttribute : Attribute
	{
	}

	public static class JsonWriter
	{
		public static string Serialize(object value)
		{
			return JsonConvert.SerializeObject(value, JsonIgnoreResolver.settings);
		}
	}

	public static class JsonReader
	{
		public static T Deserialize<T>(string value)
		{
			return JsonConvert.DeserializeObject<T>(value, JsonIgnoreResolver.settings);
		}
	}

	internal class JsonIgnoreResolver : DefaultContractResolver
	{
		internal static readonly JsonSerializerSettings settings = new JsonSerializerSettings
		{
			ContractResolver = new JsonIgnoreResolver(),
		};

		protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
		{
			JsonProperty property = base.CreateProperty(member, memberSerialization);
			property.Ignored |= member.IsDefined(typeof(JsonIgnoreAttribute), true);
			return property;
		}
	}
}
