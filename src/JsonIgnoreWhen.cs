/*
 * Flags, so Serializing | Deserializing (3) ignores a member in both directions.
 */
using System;

[Flags]
public enum JsonIgnoreWhen
{
	Serializing = 1,
	Deserializing = 2
}
