/*
 * Protobuf record holding a star count and a list of LevelStat.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class CompletedLevel
{
	[ProtoBuf.ProtoMember(1)]
	public int StarCount;
	[ProtoBuf.ProtoMember(2)]
	public List<LevelStat> LevelStats;
}
