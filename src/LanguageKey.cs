/// <summary>
/// Protobuf key naming a text, with a pattern flag.
/// </summary>
[ProtoBuf.ProtoContract()]
public class LanguageKey
{
	[ProtoBuf.ProtoMember(1)]
	public bool pattern;
	[ProtoBuf.ProtoMember(2)]
	public string Key;
}
