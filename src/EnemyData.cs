/*
 * Protobuf record of one enemy kind, in fields 1 to 31. It holds a file reference and a resource
 * path, unlock order and spawn limits and restrictions, a reward, a kill type code, and a color.
 * It also holds hit points, damage for head, chest and legs, shield hit points and damage, a stun
 * duration, five speeds, and a TimeLow/TimeHigh pair.
 */
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class EnemyData
{
	/// <summary>
	/// A nested EditorFileReference message; protobuf-net leaves it out of the output when it is
	/// null.
	/// </summary>
	[ProtoBuf.ProtoMember(1)]
	public EditorFileReference Reference;
	[ProtoBuf.ProtoMember(2)]
	public int UnlockOrder;
	[ProtoBuf.ProtoMember(3)]
	public int OverridePath;
	[ProtoBuf.ProtoMember(4)]
	public int MaxNumberOnScreen;
	[ProtoBuf.ProtoMember(5)]
	public bool RestrictPaths;
	[ProtoBuf.ProtoMember(6)]
	public bool RestrictSpawn;
	[ProtoBuf.ProtoMember(7)]
	public bool RestrictUniqueSpawn;
	[ProtoBuf.ProtoMember(8)]
	public bool Unique;
	[ProtoBuf.ProtoMember(9)]
	public bool Throwing;
	[ProtoBuf.ProtoMember(10)]
	public LevelReward Reward;
	/// <summary>
	/// Kept as an int, so a code outside any enum still reads back as it was written.
	/// </summary>
	[ProtoBuf.ProtoMember(11)]
	public int KillTypeInternal;
	[ProtoBuf.ProtoMember(12)]
	public Color Color;
	[ProtoBuf.ProtoMember(13)]
	public int HP;
	[ProtoBuf.ProtoMember(14)]
	public int HeadDMG;
	[ProtoBuf.ProtoMember(15)]
	public int ChestDMG;
	[ProtoBuf.ProtoMember(16)]
	public int LegDMG;
	[ProtoBuf.ProtoMember(17)]
	public int HeadShieldHP;
	[ProtoBuf.ProtoMember(18)]
	public int HeadShieldDMG;
	[ProtoBuf.ProtoMember(19)]
	public int ChestShieldHP;
	[ProtoBuf.ProtoMember(20)]
	public int ChestShieldDMG;
	[ProtoBuf.ProtoMember(21)]
	public int ShieldHP;
	[ProtoBuf.ProtoMember(22)]
	public int ShieldDMG;
	[ProtoBuf.ProtoMember(23)]
	public float StunDuration;
	[ProtoBuf.ProtoMember(24)]
	public float FlySpeed;
	[ProtoBuf.ProtoMember(25)]
	public float RunSpeed;
	[ProtoBuf.ProtoMember(26)]
	public float InjuredSpeed;
	[ProtoBuf.ProtoMember(27)]
	public float WalkSpeed;
	[ProtoBuf.ProtoMember(28)]
	public float ElectricSpeed;
	[ProtoBuf.ProtoMember(29)]
	public float TimeLow;
	[ProtoBuf.ProtoMember(30)]
	public float TimeHigh;
	[ProtoBuf.ProtoMember(31)]
	public string ResourcePath;
}
