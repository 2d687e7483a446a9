/*
 * Protobuf record of a named state with a delay. For each of head, chest, left leg and right leg,
 * it holds a PositionAt0 vector and a list of AnimationStateEntry time/position pairs, in fields 3
 * to 10.
 */
using System.Collections.Generic;
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class AnimationStateInfo
{
	[ProtoBuf.ProtoMember(1)]
	public string Name;
	[ProtoBuf.ProtoMember(2)]
	public float Delay;
	[ProtoBuf.ProtoMember(3)]
	public Vector3 HeadPositionAt0;
	[ProtoBuf.ProtoMember(4)]
	public List<AnimationStateEntry> HeadEntries;
	[ProtoBuf.ProtoMember(5)]
	public Vector3 ChestPositionAt0;
	[ProtoBuf.ProtoMember(6)]
	public List<AnimationStateEntry> ChestEntries;
	[ProtoBuf.ProtoMember(7)]
	public Vector3 LegLeftPositionAt0;
	[ProtoBuf.ProtoMember(8)]
	public List<AnimationStateEntry> LegLeftEntries;
	[ProtoBuf.ProtoMember(9)]
	public Vector3 LegRightPositionAt0;
	[ProtoBuf.ProtoMember(10)]
	public List<AnimationStateEntry> LegRightEntries;
}
