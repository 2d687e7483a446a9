/// <summary>
/// Protobuf record of three flags: Equipped, Bought and Seen.
/// </summary>
[ProtoBuf.ProtoContract()]
public class Bow
{
	[ProtoBuf.ProtoMember(1)]
	public bool Equipped;
	[ProtoBuf.ProtoMember(2)]
	public bool Bought;
	[ProtoBuf.ProtoMember(3)]
	public bool Seen;
}
