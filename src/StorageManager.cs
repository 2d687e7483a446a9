/*
 * Data<T> and Save<T> meet in the static cache: Save serializes the object Data hands out, so
 * edits made to that object are what reach disk, and nothing reloads the file once it is cached.
 * HonourAttributes runs as a resolver modifier for every type contract the two option sets build.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using UnityEngine;

/// <summary>
/// Keeps one instance of each data type, read from the device's storage on first use and written
/// back on Save, as JSON in Application.persistentDataPath. A JsonIgnore'd member is left out as
/// its flags say; a private JsonSerialize field is kept.
/// </summary>
public static class StorageManager
{
	/// <summary>
	/// Keyed by full file path; holds boxed T values, one per type name.
	/// </summary>
	static readonly Dictionary<string, object> data = new Dictionary<string, object>();

	static readonly JsonSerializerOptions options = new JsonSerializerOptions
	{
		IncludeFields = true,
		TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { HonourAttributes } }
	};

	static readonly JsonSerializerOptions indentedOptions = new JsonSerializerOptions(options) { WriteIndented = true };

	static string PathOf<T>()
	{
		// Only the type's short Name is used, so types named alike in different namespaces map to
		// one file and one cache entry.
		return Path.Combine(Application.persistentDataPath, typeof(T).Name + ".json");
	}

	public static T Data<T>() where T : new()
	{
		string path = PathOf<T>();
		object value;
		if (!data.TryGetValue(path, out value))
		{
			// Malformed JSON throws here and nothing is cached, so the next call tries again; a
			// JSON null literal gives null for a class T, which is then cached and returned.
			value = File.Exists(path) ? JsonSerializer.Deserialize<T>(File.ReadAllText(path), options) : new T();
			data[path] = value;
		}

		return (T)value;
	}

	public static void Save<T>(bool indented) where T : new()
	{
		// Does nothing when the folder already exists.
		Directory.CreateDirectory(Application.persistentDataPath);
		// Going through Data<T> means saving a type never requested first reads or creates it, so
		// an existing file is rewritten with its own contents.
		File.WriteAllText(PathOf<T>(), JsonSerializer.Serialize(Data<T>(), indented ? indentedOptions : options));
	}

	static void HonourAttributes(JsonTypeInfo info)
	{
		if (info.Kind != JsonTypeInfoKind.Object)
		{
			return;
		}

		// GetFields with NonPublic returns only this type's own private fields, not private fields
		// declared on base classes.
		foreach (var field in info.Type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
		{
			if (field.IsDefined(typeof(JsonSerializeAttribute), true))
			{
				var property = info.CreateJsonPropertyInfo(field.FieldType, field.Name);
				property.Get = field.GetValue;
				property.Set = field.SetValue;
				info.Properties.Add(property);
			}
		}

		foreach (var property in info.Properties)
		{
			var member = property.AttributeProvider as MemberInfo;
			var ignore = member == null ? null : member.GetCustomAttribute<JsonIgnoreAttribute>(true);
			if (ignore == null)
			{
				continue;
			}
			// Serializing flag: ShouldSerialize always returns false, so the member is left out of
			// the output.
			if ((ignore.When & JsonIgnoreWhen.Serializing) != 0)
			{
				property.ShouldSerialize = (obj, value) => false;
			}
			if ((ignore.When & JsonIgnoreWhen.Deserializing) != 0)
			{
				// Deserializing flag: with no setter, the member's JSON value is not assigned on
				// read.
				property.Set = null;
			}
		}
	}
}
