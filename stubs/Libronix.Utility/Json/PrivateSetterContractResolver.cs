// Stand-in for part of the Libronix.Utility library, which can't be had here.
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace Libronix.Utility.Json
{
	/// <summary>
	/// Lets the JSON reader fill properties whose setters are private.
	/// </summary>
	internal sealed class PrivateSetterContractResolver : DefaultContractResolver
	{
		protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
		{
			var property = base.CreateProperty(member, memberSerialization);
			property.Writable |= (member as PropertyInfo)?.SetMethod != null;
			return property;
		}
	}
}
