/// <summary>
/// Protobuf record of gold, premium and XP amounts, plus reward type and source codes under tags
/// 101 and 102.
/// </summary>
[ProtoBuf.ProtoContract()]
public class LevelReward
{
	[ProtoBuf.ProtoMember(1)]
	public int Gold;
	[ProtoBuf.ProtoMember(2)]
	public int Premium;
	[ProtoBuf.ProtoMember(3)]
	public int XP;
	[ProtoBuf.ProtoMember(101)]
	public int RewardTypeInternal;
	[ProtoBuf.ProtoMember(102)]
	public int RewardSourceTypeInternal;
}
