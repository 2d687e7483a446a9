/*
 * Protobuf record of a text, a comment, and a list of Targets strings.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class LanguangeEntryText
{
	[ProtoBuf.ProtoMember(1)]
	public string Text;
	[ProtoBuf.ProtoMember(2)]
	public string Comment;
	[ProtoBuf.ProtoMember(3)]
	public List<string> Targets;
}
