/*
 * Protobuf root holding an array of EnemyData and a list of AnimationStateInfo.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class EnemyDatabase
{
	[ProtoBuf.ProtoMember(1)]
	public EnemyData[] Enemies;
	[ProtoBuf.ProtoMember(2)]
	public List<AnimationStateInfo> AnimationInfos;
}
