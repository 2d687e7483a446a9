/// <summary>
/// Protobuf base record with an ID, name and description text keys, a bundle image, a price and a
/// reward each typed by CurrencyType, and advert text. RewardItem, ArrowData and TrapData extend it
/// under tags 10 to 12.
/// </summary>
[ProtoBuf.ProtoContract()]
[ProtoBuf.ProtoInclude(10, typeof(RewardItem))]
[ProtoBuf.ProtoInclude(11, typeof(ArrowData))]
[ProtoBuf.ProtoInclude(12, typeof(TrapData))]
public class Item
{
	[ProtoBuf.ProtoMember(1)]
	public string ID;
	[ProtoBuf.ProtoMember(2)]
	public LanguageKey Name;
	[ProtoBuf.ProtoMember(3)]
	public LanguageKey Description;
	[ProtoBuf.ProtoMember(4)]
	public RalroRoBundleObject Image;
	[ProtoBuf.ProtoMember(5)]
	public CurrencyType PriceType;
	[ProtoBuf.ProtoMember(6)]
	public float Price;
	[ProtoBuf.ProtoMember(7)]
	public CurrencyType RewardType;
	[ProtoBuf.ProtoMember(8)]
	public float Reward;
	[ProtoBuf.ProtoMember(9)]
	public string AdvertText;
}
