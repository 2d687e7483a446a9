/*
 * Protobuf subtype of BaseStat, under its tag 1: killed enemies as ints, per-arrow stats, an end
 * type code and a list of rewards.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class LevelStat : BaseStat
{
	[ProtoBuf.ProtoMember(1)]
	public List<int> EnemiesKilled;
	[ProtoBuf.ProtoMember(2)]
	public List<ArrowStat> ArrowsStats;
	[ProtoBuf.ProtoMember(3)]
	public int EndTypeInternal;
	[ProtoBuf.ProtoMember(4)]
	public List<LevelReward> RewardStats;
}
