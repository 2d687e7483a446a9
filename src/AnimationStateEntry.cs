/*
 * Protobuf record pairing a time with a Vector3 position.
 */
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class AnimationStateEntry
{
	[ProtoBuf.ProtoMember(1)]
	public float Time;
	[ProtoBuf.ProtoMember(2)]
	public Vector3 Position;
}
