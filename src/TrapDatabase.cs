/*
 * Protobuf holder of the trap definitions and a colour array.
 */
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class TrapDatabase
{
	[ProtoBuf.ProtoMember(1)]
	public TrapData[] Traps;
	[ProtoBuf.ProtoMember(2)]
	public Color[] PropertyColors;
}
