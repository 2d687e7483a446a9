/// <summary>
/// Protobuf base with no fields; LevelStat is its subtype under tag 1.
/// </summary>
[ProtoBuf.ProtoContract()]
[ProtoBuf.ProtoInclude(1, typeof(LevelStat))]
public class BaseStat
{
}
