/// <summary>
/// Protobuf record of two property levels, an int quantity and a float quality.
/// </summary>
[ProtoBuf.ProtoContract()]
public class TrapUpgradeData
{
	[ProtoBuf.ProtoMember(1)]
	public int PropertyLevel1;
	[ProtoBuf.ProtoMember(2)]
	public int PropertyLevel2;
	[ProtoBuf.ProtoMember(3)]
	public int Quantity;
	[ProtoBuf.ProtoMember(4)]
	public float Quality;
}
