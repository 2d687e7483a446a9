using System;

/// <summary>
/// StorageManager leaves the member out of the file when Serializing is set, and does not read it
/// back when Deserializing is set.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class JsonIgnoreAttribute : Attribute
{
	public JsonIgnoreWhen When;

	public JsonIgnoreAttribute(JsonIgnoreWhen when)
	{
		When = when;
	}
}
