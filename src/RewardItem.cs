/// <summary>
/// An Item adding three LanguageKey texts, a level-based flag and two ints, BaseAmount and
/// AmountPerLevel, at tags 1 to 6.
/// </summary>
[ProtoBuf.ProtoContract()]
public class RewardItem : Item
{
	[ProtoBuf.ProtoMember(1)]
	public LanguageKey TopText;
	[ProtoBuf.ProtoMember(2)]
	public LanguageKey MiddleText;
	[ProtoBuf.ProtoMember(3)]
	public LanguageKey BottomText;
	[ProtoBuf.ProtoMember(4)]
	public bool RewardBasedOnLevel;
	[ProtoBuf.ProtoMember(5)]
	public int BaseAmount;
	[ProtoBuf.ProtoMember(6)]
	public int AmountPerLevel;
}
