/// <summary>
/// Protobuf record of a mission: a type code, CompletitionValue and current value, a Claimed flag
/// and a reward amount.
/// </summary>
[ProtoBuf.ProtoContract()]
public class Mission
{
	[ProtoBuf.ProtoMember(1)]
	public int Type;
	[ProtoBuf.ProtoMember(2)]
	public int CompletitionValue;
	[ProtoBuf.ProtoMember(3)]
	public int CurrentValue;
	[ProtoBuf.ProtoMember(4)]
	public bool Claimed;
	[ProtoBuf.ProtoMember(5)]
	public int Reward;
}
