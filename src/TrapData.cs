/*
 * An Item subtype describing a trap, stored with protobuf tags 1 to 14: XP and level requirements,
 * a day, production duration, queue requirement, a Unity Color, and two properties, each with name
 * and value-name language keys and int arrays of values and prices.
 */
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class TrapData : Item
{
	[ProtoBuf.ProtoMember(1)]
	public int XPRequired;
	[ProtoBuf.ProtoMember(2)]
	public int[] PropertyValue1;
	[ProtoBuf.ProtoMember(3)]
	public int[] PropertyPrice1;
	[ProtoBuf.ProtoMember(4)]
	public int[] PropertyValue2;
	[ProtoBuf.ProtoMember(5)]
	public int[] PropertyPrice2;
	[ProtoBuf.ProtoMember(6)]
	public int Day;
	[ProtoBuf.ProtoMember(7)]
	public LanguageKey PropertyName1;
	[ProtoBuf.ProtoMember(8)]
	public LanguageKey PropertyName2;
	[ProtoBuf.ProtoMember(9)]
	public int ProductionDuration;
	[ProtoBuf.ProtoMember(10)]
	public int LevelRequired;
	[ProtoBuf.ProtoMember(11)]
	public Color FlagColor;
	[ProtoBuf.ProtoMember(12)]
	public int QueueRequirement;
	[ProtoBuf.ProtoMember(13)]
	public LanguageKey PropertyValueName1;
	[ProtoBuf.ProtoMember(14)]
	public LanguageKey PropertyValueName2;
}
