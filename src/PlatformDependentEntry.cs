/// <summary>
/// Protobuf record mapping one ID to its iPhone, Google and Amazon IDs; GameCenterLeaderboardEntry
/// extends it under tag 10.
/// </summary>
[ProtoBuf.ProtoContract()]
[ProtoBuf.ProtoInclude(10, typeof(GameCenterLeaderboardEntry))]
public class PlatformDependentEntry
{
	[ProtoBuf.ProtoMember(1)]
	public string ID;
	[ProtoBuf.ProtoMember(2)]
	public string IPhoneID;
	[ProtoBuf.ProtoMember(3)]
	public string GoogleID;
	[ProtoBuf.ProtoMember(4)]
	public string AmazonID;
}
