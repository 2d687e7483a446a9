/*
 * Protobuf record of one text ID in one language, with a version number and a list of
 * platform-dependent texts.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class LanguageEntry
{
	[ProtoBuf.ProtoMember(1)]
	public string Language;
	[ProtoBuf.ProtoMember(2)]
	public string ID;
	[ProtoBuf.ProtoMember(3)]
	public List<LanguangeEntryText> PlatformDependentTexts;
	[ProtoBuf.ProtoMember(4)]
	public int Version;
}
