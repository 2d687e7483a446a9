/// <summary>
/// Protobuf record of an int type, quantity and seen flag, plus long EndTick and Duration at tags
/// 1001 and 1002.
/// </summary>
[ProtoBuf.ProtoContract()]
public class TrapJob
{
	[ProtoBuf.ProtoMember(1)]
	public int InternalType;
	[ProtoBuf.ProtoMember(2)]
	public int Quantity;
	[ProtoBuf.ProtoMember(3)]
	public bool Seen;
	[ProtoBuf.ProtoMember(1001)]
	public long EndTick;
	[ProtoBuf.ProtoMember(1002)]
	public long Duration;
}
