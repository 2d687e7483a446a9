/// <summary>
/// Protobuf container for one array of ArrowData, in field 1.
/// </summary>
[ProtoBuf.ProtoContract()]
public class ArrowDatabase
{
	[ProtoBuf.ProtoMember(1)]
	public ArrowData[] Arrows;
}
