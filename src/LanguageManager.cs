/*
 * Protobuf root holding a list of LanguageEntry records.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class LanguageManager
{
	[ProtoBuf.ProtoMember(1)]
	public List<LanguageEntry> Entries;
}
