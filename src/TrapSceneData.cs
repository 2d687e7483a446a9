/// <summary>
/// Protobuf record of four ints: an ID, a usage count, a path number and a location ID.
/// </summary>
[ProtoBuf.ProtoContract()]
public class TrapSceneData
{
	[ProtoBuf.ProtoMember(1)]
	public int ID;
	[ProtoBuf.ProtoMember(2)]
	public int UsageCount;
	[ProtoBuf.ProtoMember(3)]
	public int Path;
	[ProtoBuf.ProtoMember(4)]
	public int LocationID;
}
