/// <summary>
/// Protobuf subtype of PlatformDependentEntry, under its tag 10, adding no fields.
/// </summary>
[ProtoBuf.ProtoContract()]
public class GameCenterLeaderboardEntry : PlatformDependentEntry
{
}
