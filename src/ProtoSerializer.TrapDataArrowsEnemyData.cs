/*
 * Reads and writes protobuf wire data for trap, arrow-collection, bow, special-arrow and enemy
 * records by driving protobuf-net's ProtoReader and ProtoWriter directly. Each Read loops over
 * field headers until ReadFieldHeader returns zero or less. On the first field it creates the
 * target if the caller passed null and registers it with NoteObject. It skips unknown field
 * numbers and never returns null, even for an empty message. Repeated fields are appended to any
 * array already on the object rather than replacing it. Each Write rejects subclasses and writes
 * nested messages between StartSubItem and EndSubItem, handing them to other Read/Write overloads
 * of this class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fills obj from the current message, or fills a new TrapData when obj is null, so the same
	/// call can either merge into an existing instance or build a new one. Scalar fields overwrite
	/// the property, array fields 2 to 5 append, and the LanguageKey and Color fields are merged
	/// through their own Read overloads.
	/// </summary>
	private static TrapData Read(TrapData obj, ProtoReader reader)
	{
		while (true)
		{
			int num;
			// A result of zero or less means the end of the message, or of the sub-item the caller
			// opened, so the loop stops there.
			if ((num = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				// Creation is deferred to the first field that is seen, and the instance is
				// registered with the reader before any property is set on it.
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.XPRequired = reader.ReadInt32();
				break;
			case 2:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The current array is captured first so that incoming values are appended after
				// it instead of discarding earlier data.
				int[] existing = obj.PropertyValue1;
				List<int> values = new List<int>();
				// WireType.String means packed encoding: one length-delimited block of
				// back-to-back varints. HasSubValue keeps returning true until that block's end is
				// reached.
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						values.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// Unpacked encoding puts each element under its own header. The first header
					// is already consumed, and TryReadFieldHeader consumes further headers only
					// while they repeat this field number, so a run of adjacent entries is
					// gathered in one pass.
					int fieldNumber = reader.FieldNumber;
					do
					{
						values.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				// Worked example: existing {4,5} and incoming {6,7,8} give a 5-slot array
				// {4,5,6,7,8}. A null existing array gives count 0, so only the new values are
				// copied. An empty packed block still produces a zero-length array.
				int i = ((existing != null) ? existing.Length : 0);
				int count = i;
				int[] merged = new int[i + values.Count];
				if (count > 0)
				{
					existing.CopyTo(merged, 0);
				}
				values.CopyTo(merged, count);
				existing = merged;
				if (existing != null)
				{
					obj.PropertyValue1 = existing;
				}
				break;
			}
			// Fields 3, 4 and 5 repeat field 2's packed-or-unpacked append logic for
			// PropertyPrice1, PropertyValue2 and PropertyPrice2.
			case 3:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int[] existing = obj.PropertyPrice1;
				List<int> values = new List<int>();
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						values.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						values.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				int j = ((existing != null) ? existing.Length : 0);
				int count = j;
				int[] merged = new int[j + values.Count];
				if (count > 0)
				{
					existing.CopyTo(merged, 0);
				}
				values.CopyTo(merged, count);
				merged = merged;
				if (merged != null)
				{
					obj.PropertyPrice1 = merged;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int[] existing = obj.PropertyValue2;
				List<int> values = new List<int>();
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						values.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						values.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				int k = ((existing != null) ? existing.Length : 0);
				int count = k;
				int[] merged = new int[k + values.Count];
				if (count > 0)
				{
					existing.CopyTo(merged, 0);
				}
				values.CopyTo(merged, count);
				merged = merged;
				if (merged != null)
				{
					obj.PropertyValue2 = merged;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int[] existing = obj.PropertyPrice2;
				List<int> values = new List<int>();
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						values.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						values.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				int l = ((existing != null) ? existing.Length : 0);
				int count = l;
				int[] merged = new int[l + values.Count];
				if (count > 0)
				{
					existing.CopyTo(merged, 0);
				}
				values.CopyTo(merged, count);
				merged = merged;
				if (merged != null)
				{
					obj.PropertyPrice2 = merged;
				}
				break;
			}
			case 6:
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Day = reader.ReadInt32();
				break;
			case 7:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The current LanguageKey is passed in so that a nested message merges into it.
				// StartSubItem limits the reader to the embedded length, so the nested loop ends
				// at the sub-message boundary. A null result leaves the property unchanged.
				LanguageKey result9 = obj.PropertyName1;
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				result9 = Read(result9, reader);
				ProtoReader.EndSubItem(token3, reader);
				LanguageKey value9 = result9;
				if (value9 != null)
				{
					obj.PropertyName1 = value9;
				}
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Same nested merge as field 7, applied to PropertyName2.
				LanguageKey result8 = obj.PropertyName2;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				result8 = Read(result8, reader);
				ProtoReader.EndSubItem(token2, reader);
				LanguageKey value8 = result8;
				if (value8 != null)
				{
					obj.PropertyName2 = value8;
				}
				break;
			}
			case 9:
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.ProductionDuration = reader.ReadInt32();
				break;
			case 10:
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.LevelRequired = reader.ReadInt32();
				break;
			case 13:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 13 and 14 use the same nested LanguageKey merge. Their position ahead of
				// cases 11 and 12 in the switch does not change which case handles each field
				// number.
				LanguageKey result5 = obj.PropertyValueName1;
				SubItemToken token6 = ProtoReader.StartSubItem(reader);
				result5 = Read(result5, reader);
				ProtoReader.EndSubItem(token6, reader);
				LanguageKey value5 = result5;
				if (value5 != null)
				{
					obj.PropertyValueName1 = value5;
				}
				break;
			}
			case 14:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				LanguageKey result4 = obj.PropertyValueName2;
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				result4 = Read(result4, reader);
				ProtoReader.EndSubItem(token5, reader);
				LanguageKey value4 = result4;
				if (value4 != null)
				{
					obj.PropertyValueName2 = value4;
				}
				break;
			}
			case 11:
			{
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// UnityEngine.Color is a struct, so the current value is read, updated by the
				// Color overload and assigned back with no null check.
				UnityEngine.Color result7 = obj.FlagColor;
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				result7 = Read(result7, reader);
				ProtoReader.EndSubItem(token4, reader);
				obj.FlagColor = result7;
				break;
			}
			case 12:
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.QueueRequirement = reader.ReadInt32();
				break;
			// Unknown field numbers are skipped rather than rejected, so data carrying extra
			// fields still loads. The object is created here too, so a message holding only
			// unknown fields still yields an instance.
			default:
				if (obj == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			}
		}
		// Reached when the message had no fields at all. This keeps the return value non-null for
		// callers.
		if (obj == null)
		{
			TrapData created = new TrapData();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// The exact-type check stops a derived instance from being written as a plain ArrowDatabase.
	/// Each non-null arrow becomes one field-1 length-delimited entry, and null entries are
	/// dropped. For example, {a, null, b} reads back as {a, b}.
	/// </summary>
	private static void Write(ArrowDatabase obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ArrowDatabase))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ArrowDatabase), obj.GetType());
		}
		ArrowData[] arrows = obj.Arrows;
		if (arrows != null)
		{
			ArrowData[] array = arrows;
			foreach (ArrowData item in array)
			{
				if (item != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// The cast selects the Item overload, which writes the arrow's contents. The
					// Read side casts the result back to ArrowData.
					Write((Item)item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the Arrows array from repeated field-1 sub-messages and appends them to any arrows
	/// already present. The default case comes first in the switch, but that changes nothing about
	/// which case handles each field number.
	/// </summary>
	private static ArrowDatabase Read(ArrowDatabase obj, ProtoReader reader)
	{
		while (true)
		{
			int num;
			if ((num = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (obj == null)
				{
					ArrowDatabase created = new ArrowDatabase();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (obj == null)
				{
					ArrowDatabase created = new ArrowDatabase();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ArrowData[] existing = obj.Arrows;
				List<ArrowData> items = new List<ArrowData>();
				// Embedded messages cannot be packed, so there is only the repeated-header path. A
				// do-while loop is used because the header for the first entry has already been
				// read.
				int num2 = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Every entry starts from null, so each one is a fresh object. The cast throws
					// InvalidCastException if the Item overload returns something other than an
					// ArrowData.
					ArrowData item = (ArrowData)Read((Item)null, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(num2));
				// Worked example: one existing arrow plus two just read gives a 3-slot array, with
				// the old arrow at index 0.
				int length = ((existing != null) ? existing.Length : 0);
				num2 = length;
				ArrowData[] merged = new ArrowData[length + items.Count];
				if (num2 > 0)
				{
					existing.CopyTo(merged, 0);
				}
				items.CopyTo(merged, num2);
				merged = merged;
				if (merged != null)
				{
					obj.Arrows = merged;
				}
				break;
			}
			}
		}
		if (obj == null)
		{
			ArrowDatabase created = new ArrowDatabase();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Only true flags are written. A false flag produces no bytes, so reading into an existing Bow
	/// whose flag is already true leaves it true.
	/// </summary>
	private static void Write(Bow obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Bow))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Bow), obj.GetType());
		}
		if (obj.Equipped)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.Equipped, writer);
		}
		if (obj.Bought)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.Bought, writer);
		}
		if (obj.Seen)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.Seen, writer);
		}
	}

	/// <summary>
	/// Each of fields 1 to 3 is a varint boolean that overwrites the matching flag. Flags that are
	/// absent keep the value obj already held, or the constructor default for a new Bow.
	/// </summary>
	private static Bow Read(Bow obj, ProtoReader reader)
	{
		while (true)
		{
			int num;
			if ((num = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Equipped = reader.ReadBoolean();
				break;
			default:
				if (obj == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			case 2:
				if (obj == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Bought = reader.ReadBoolean();
				break;
			case 3:
				if (obj == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Seen = reader.ReadBoolean();
				break;
			}
		}
		if (obj == null)
		{
			Bow created = new Bow();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Zero and false values are omitted. Fields 1001 and 1002 carry Int64 values. Their headers
	/// take two bytes, because the tag 1001 × 8 = 8008 does not fit in a single 7-bit varint byte.
	/// </summary>
	private static void Write(SpecialArrow obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SpecialArrow))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SpecialArrow), obj.GetType());
		}
		if (obj.InternalType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.InternalType, writer);
		}
		if (obj.Quantity != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.Quantity, writer);
		}
		if (obj.Seen)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.Seen, writer);
		}
		if (obj.EndTick != 0L)
		{
			ProtoWriter.WriteFieldHeader(1001, WireType.Variant, writer);
			ProtoWriter.WriteInt64(obj.EndTick, writer);
		}
		if (obj.Duration != 0L)
		{
			ProtoWriter.WriteFieldHeader(1002, WireType.Variant, writer);
			ProtoWriter.WriteInt64(obj.Duration, writer);
		}
	}

	/// <summary>
	/// The field numbers match the Write above, including the Int64 fields 1001 and 1002, and each
	/// field overwrites its property. A field that is absent keeps the existing or default value.
	/// </summary>
	private static SpecialArrow Read(SpecialArrow obj, ProtoReader reader)
	{
		while (true)
		{
			int num;
			if ((num = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.InternalType = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Quantity = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Seen = reader.ReadBoolean();
				break;
			case 1001:
				if (obj == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.EndTick = reader.ReadInt64();
				break;
			case 1002:
				if (obj == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.Duration = reader.ReadInt64();
				break;
			default:
				if (obj == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			SpecialArrow created = new SpecialArrow();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes the enemy record field by field in ascending field-number order. The two
	/// reference-typed sub-messages, Reference (1) and Reward (10), are written only when non-null.
	/// Integers are skipped when zero, booleans when false, and floats when equal to 0f.
	/// </summary>
	private static void Write(EnemyData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(EnemyData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EnemyData), obj.GetType());
		}
		EditorFileReference reference = obj.Reference;
		if (reference != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// The reference object itself is passed to StartSubItem, while the Color sub-item
			// further down passes null because a struct has no reference to track.
			SubItemToken token = ProtoWriter.StartSubItem(reference, writer);
			Write(reference, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.UnlockOrder != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.UnlockOrder, writer);
		}
		if (obj.OverridePath != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.OverridePath, writer);
		}
		if (obj.MaxNumberOnScreen != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.MaxNumberOnScreen, writer);
		}
		if (obj.RestrictPaths)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.RestrictPaths, writer);
		}
		if (obj.RestrictSpawn)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.RestrictSpawn, writer);
		}
		if (obj.RestrictUniqueSpawn)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.RestrictUniqueSpawn, writer);
		}
		if (obj.Unique)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.Unique, writer);
		}
		if (obj.Throwing)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.Throwing, writer);
		}
		LevelReward reward = obj.Reward;
		if (reward != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(reward, writer);
			Write(reward, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		if (obj.KillTypeInternal != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.KillTypeInternal, writer);
		}
		// Color is a struct, so field 12 is written on every call, even when it holds the default
		// value. This is the only field in this method written unconditionally.
		UnityEngine.Color color = obj.Color;
		ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
		SubItemToken token3 = ProtoWriter.StartSubItem(null, writer);
		Write(color, writer);
		ProtoWriter.EndSubItem(token3, writer);
		if (obj.HP != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.HP, writer);
		}
		if (obj.HeadDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.HeadDMG, writer);
		}
		if (obj.ChestDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.ChestDMG, writer);
		}
		if (obj.LegDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.LegDMG, writer);
		}
		if (obj.HeadShieldHP != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.HeadShieldHP, writer);
		}
		if (obj.HeadShieldDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.HeadShieldDMG, writer);
		}
		if (obj.ChestShieldHP != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.ChestShieldHP, writer);
		}
		if (obj.ChestShieldDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.ChestShieldDMG, writer);
		}
		if (obj.ShieldHP != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.ShieldHP, writer);
		}
		if (obj.ShieldDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.ShieldDMG, writer);
		}
		// The check against 0f also omits negative zero, since -0f == 0f. A NaN value compares
		// unequal to zero, so it is written.
		if (obj.StunDuration != 0f)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.StunDuration, writer);
		}
		if (obj.FlySpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.FlySpeed, writer);
		}
		if (obj.RunSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.RunSpeed, writer);
		}
		if (obj.InjuredSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.InjuredSpeed, writer);
		}
		if (obj.WalkSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.WalkSpeed, writer);
		}
		if (obj.ElectricSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.ElectricSpeed, writer);
		}
		if (obj.TimeLow != 0f)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.TimeLow, writer);
		}
		if (obj.TimeHigh != 0f)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.TimeHigh, writer);
		}
		// A null path is omitted, while an empty string is still written as a zero-length field.
		string resourcePath = obj.ResourcePath;
		if (resourcePath != null)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
			ProtoWriter.WriteString(resourcePath, writer);
		}
	}
}
