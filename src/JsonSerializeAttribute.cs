using System;

/// <summary>
/// StorageManager writes and reads a field with this attribute even when it is private.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class JsonSerializeAttribute : Attribute
{
}
