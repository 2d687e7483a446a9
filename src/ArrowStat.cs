/// <summary>
/// Protobuf record of an arrow type, whether it hit, and a hit type code.
/// </summary>
[ProtoBuf.ProtoContract()]
public class ArrowStat
{
	[ProtoBuf.ProtoMember(1)]
	public int ArrowType;
	[ProtoBuf.ProtoMember(2)]
	public bool DidHit;
	[ProtoBuf.ProtoMember(3)]
	public int HitTypeInternal;
}
