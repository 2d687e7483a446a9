/*
 * Protobuf subtype of Item, registered under Item's tag 11. It adds shoot and manufacture type
 * codes as ints, an effect duration, production time and quantity, a day and level and XP
 * requirements, a line color, a particle path and file reference with damage and tick, and a
 * tutorial text key.
 */
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class ArrowData : Item
{
	[ProtoBuf.ProtoMember(1)]
	public int ShootTypeInternal;
	[ProtoBuf.ProtoMember(2)]
	public int ManufactureTypeInternal;
	[ProtoBuf.ProtoMember(3)]
	public float EffectDuration;
	[ProtoBuf.ProtoMember(4)]
	public int ProductionDuration;
	[ProtoBuf.ProtoMember(5)]
	public int ProductionQuantity;
	[ProtoBuf.ProtoMember(6)]
	public int Day;
	[ProtoBuf.ProtoMember(7)]
	public int LevelRequired;
	[ProtoBuf.ProtoMember(8)]
	public int XPRequired;
	[ProtoBuf.ProtoMember(9)]
	public Color LineColor;
	[ProtoBuf.ProtoMember(10)]
	public string ParticlePath;
	[ProtoBuf.ProtoMember(11)]
	public EditorFileReference ParticleObject;
	[ProtoBuf.ProtoMember(12)]
	public LanguageKey TutorialMessage;
	[ProtoBuf.ProtoMember(13)]
	public float ParticleDamageTick;
	[ProtoBuf.ProtoMember(14)]
	public int ParticleDamage;
}
