using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads a TrapData record field by field until the reader reports no more headers. The passed
	/// instance is updated in place when non-null. Otherwise one is created on the first field, or
	/// at the end for an empty record, so the result is never null.
	/// </summary>
	private static TrapData Read(TrapData ___instance, ProtoReader reader)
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
				if (___instance == null)
				{
					TrapData created = new TrapData();
					// NoteObject registers the new object with the reader before any field is
					// assigned, so reference tracking sees the same instance that is then filled
					// in.
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.XPRequired = reader.ReadInt32();
				break;
			case 2:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				int[] existing = ___instance.PropertyValue1;
				List<int> values = new List<int>();
				// Repeated int fields may arrive packed (one length-delimited block of varints) or
				// unpacked (one header per value). Both forms are accepted here, so data written
				// either way reads back the same.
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
					// In the unpacked form the first value's header has already been consumed.
					// TryReadFieldHeader only advances while the next header carries this same
					// field number, leaving any other field for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						values.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				// New values are appended after any values already in the array, not swapped in.
				// Example: existing {3, 5} plus read {7} gives {3, 5, 7}. Reading into a reused
				// instance therefore grows the array on each pass.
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
					___instance.PropertyValue1 = existing;
				}
				break;
			}
			case 3:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				int[] existing = ___instance.PropertyPrice1;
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
					___instance.PropertyPrice1 = merged;
				}
				break;
			}
			case 4:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				int[] existing = ___instance.PropertyValue2;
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
					___instance.PropertyValue2 = merged;
				}
				break;
			}
			case 5:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				int[] existing = ___instance.PropertyPrice2;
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
					___instance.PropertyPrice2 = merged;
				}
				break;
			}
			case 6:
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Day = reader.ReadInt32();
				break;
			case 7:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				// A LanguageKey sub-message is merged into the current value rather than replaced.
				// The existing object is passed down, and the property is only assigned when the
				// merged result is non-null.
				LanguageKey result9 = ___instance.PropertyName1;
				// StartSubItem and EndSubItem must bracket the nested read exactly. They limit the
				// nested Read to the sub-message's length and then restore the outer position.
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				result9 = Read(result9, reader);
				ProtoReader.EndSubItem(token3, reader);
				LanguageKey value9 = result9;
				if (value9 != null)
				{
					___instance.PropertyName1 = value9;
				}
				break;
			}
			case 8:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				LanguageKey result8 = ___instance.PropertyName2;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				result8 = Read(result8, reader);
				ProtoReader.EndSubItem(token2, reader);
				LanguageKey value8 = result8;
				if (value8 != null)
				{
					___instance.PropertyName2 = value8;
				}
				break;
			}
			case 9:
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.ProductionDuration = reader.ReadInt32();
				break;
			case 10:
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.LevelRequired = reader.ReadInt32();
				break;
			// Field numbers 13 and 14 are handled out of numeric order here. Dispatch is by switch
			// value, so the order of cases has no effect on the wire format.
			case 13:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				LanguageKey result5 = ___instance.PropertyValueName1;
				SubItemToken token6 = ProtoReader.StartSubItem(reader);
				result5 = Read(result5, reader);
				ProtoReader.EndSubItem(token6, reader);
				LanguageKey value5 = result5;
				if (value5 != null)
				{
					___instance.PropertyValueName1 = value5;
				}
				break;
			}
			case 14:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				LanguageKey result4 = ___instance.PropertyValueName2;
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				result4 = Read(result4, reader);
				ProtoReader.EndSubItem(token5, reader);
				LanguageKey value4 = result4;
				if (value4 != null)
				{
					___instance.PropertyValueName2 = value4;
				}
				break;
			}
			case 11:
			{
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				// Color is a struct, so the current value is copied, merged from the sub-message,
				// and always written back. There is no null check here, unlike the reference-typed
				// fields.
				UnityEngine.Color result7 = ___instance.FlagColor;
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				result7 = Read(result7, reader);
				ProtoReader.EndSubItem(token4, reader);
				___instance.FlagColor = result7;
				break;
			}
			case 12:
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.QueueRequirement = reader.ReadInt32();
				break;
			// Unknown field numbers are skipped, so records carrying newer fields still load. The
			// instance is still created so the result is non-null.
			default:
				if (___instance == null)
				{
					TrapData created = new TrapData();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				reader.SkipField();
				break;
			}
		}
		if (___instance == null)
		{
			TrapData created = new TrapData();
			ProtoReader.NoteObject(created, reader);
			___instance = created;
		}
		return ___instance;
	}

	/// <summary>
	/// Writes each non-null arrow as a length-prefixed sub-message under field 1. Null entries are
	/// dropped, so a read-back array can be shorter than the written one and its indices can shift.
	/// </summary>
	private static void Write(ArrowDatabase ___instance, ProtoWriter writer)
	{
		// Only the exact ArrowDatabase type is accepted. A derived instance throws rather than
		// being written with the base layout.
		if (___instance.GetType() != typeof(ArrowDatabase))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ArrowDatabase), ___instance.GetType());
		}
		ArrowData[] arrows = ___instance.Arrows;
		if (arrows != null)
		{
			ArrowData[] array = arrows;
			foreach (ArrowData item in array)
			{
				if (item != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// Each ArrowData is written through the Item serializer. The matching Read
					// goes through Item and casts the result back to ArrowData.
					Write((Item)item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads an ArrowDatabase. Consecutive field-1 entries are collected together, and any existing
	/// Arrows array is kept with the new entries appended after it.
	/// </summary>
	private static ArrowDatabase Read(ArrowDatabase ___instance, ProtoReader reader)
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
				if (___instance == null)
				{
					ArrowDatabase created = new ArrowDatabase();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (___instance == null)
				{
					ArrowDatabase created = new ArrowDatabase();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				ArrowData[] existing = ___instance.Arrows;
				List<ArrowData> items = new List<ArrowData>();
				int num2 = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A fresh item is read for each entry, with null passed as the target, so
					// entries never merge into earlier ones. The cast to ArrowData throws if the
					// Item read yields another type.
					ArrowData item = (ArrowData)Read((Item)null, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(num2));
				// Example: with 2 existing arrows and 3 read, the merged array has 5, with the old
				// ones first.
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
					___instance.Arrows = merged;
				}
				break;
			}
			}
		}
		if (___instance == null)
		{
			ArrowDatabase created = new ArrowDatabase();
			ProtoReader.NoteObject(created, reader);
			___instance = created;
		}
		return ___instance;
	}

	/// <summary>
	/// Bools are written only when true, so false fields are absent from the output. On read an
	/// absent field leaves the target's current value untouched, which is false only for a freshly
	/// constructed Bow.
	/// </summary>
	private static void Write(Bow ___instance, ProtoWriter writer)
	{
		if (___instance.GetType() != typeof(Bow))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Bow), ___instance.GetType());
		}
		if (___instance.Equipped)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.Equipped, writer);
		}
		if (___instance.Bought)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.Bought, writer);
		}
		if (___instance.Seen)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.Seen, writer);
		}
	}

	/// <summary>
	/// Reads a Bow. The default case being placed before cases 2 and 3 has no effect on matching.
	/// </summary>
	private static Bow Read(Bow ___instance, ProtoReader reader)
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
				if (___instance == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Equipped = reader.ReadBoolean();
				break;
			default:
				if (___instance == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				reader.SkipField();
				break;
			case 2:
				if (___instance == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Bought = reader.ReadBoolean();
				break;
			case 3:
				if (___instance == null)
				{
					Bow created = new Bow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Seen = reader.ReadBoolean();
				break;
			}
		}
		if (___instance == null)
		{
			Bow created = new Bow();
			ProtoReader.NoteObject(created, reader);
			___instance = created;
		}
		return ___instance;
	}

	/// <summary>
	/// Zero and false values are omitted to keep the record compact. The same rule applies as for
	/// Bow: reading into an existing instance keeps its old value for any omitted field.
	/// </summary>
	private static void Write(SpecialArrow ___instance, ProtoWriter writer)
	{
		if (___instance.GetType() != typeof(SpecialArrow))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SpecialArrow), ___instance.GetType());
		}
		if (___instance.InternalType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.InternalType, writer);
		}
		if (___instance.Quantity != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.Quantity, writer);
		}
		if (___instance.Seen)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.Seen, writer);
		}
		// EndTick and Duration use field numbers 1001 and 1002. These must stay unchanged and
		// distinct from 1 to 3 for saved records to keep reading back correctly.
		if (___instance.EndTick != 0L)
		{
			ProtoWriter.WriteFieldHeader(1001, WireType.Variant, writer);
			ProtoWriter.WriteInt64(___instance.EndTick, writer);
		}
		if (___instance.Duration != 0L)
		{
			ProtoWriter.WriteFieldHeader(1002, WireType.Variant, writer);
			ProtoWriter.WriteInt64(___instance.Duration, writer);
		}
	}

	/// <summary>
	/// Reads a SpecialArrow. Each scalar field simply overwrites the current value, and the last
	/// occurrence wins if a field repeats.
	/// </summary>
	private static SpecialArrow Read(SpecialArrow ___instance, ProtoReader reader)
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
				if (___instance == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.InternalType = reader.ReadInt32();
				break;
			case 2:
				if (___instance == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Quantity = reader.ReadInt32();
				break;
			case 3:
				if (___instance == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Seen = reader.ReadBoolean();
				break;
			case 1001:
				if (___instance == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.EndTick = reader.ReadInt64();
				break;
			case 1002:
				if (___instance == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				___instance.Duration = reader.ReadInt64();
				break;
			default:
				if (___instance == null)
				{
					SpecialArrow created = new SpecialArrow();
					ProtoReader.NoteObject(created, reader);
					___instance = created;
				}
				reader.SkipField();
				break;
			}
		}
		if (___instance == null)
		{
			SpecialArrow created = new SpecialArrow();
			ProtoReader.NoteObject(created, reader);
			___instance = created;
		}
		return ___instance;
	}

	/// <summary>
	/// Writes EnemyData in ascending field order. Fields equal to zero, false or null are omitted,
	/// except Color, which is always written.
	/// </summary>
	private static void Write(EnemyData ___instance, ProtoWriter writer)
	{
		if (___instance.GetType() != typeof(EnemyData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EnemyData), ___instance.GetType());
		}
		EditorFileReference reference = ___instance.Reference;
		if (reference != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// The object is passed to StartSubItem for reference tracking during the nested write.
			SubItemToken token = ProtoWriter.StartSubItem(reference, writer);
			Write(reference, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (___instance.UnlockOrder != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.UnlockOrder, writer);
		}
		if (___instance.OverridePath != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.OverridePath, writer);
		}
		if (___instance.MaxNumberOnScreen != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.MaxNumberOnScreen, writer);
		}
		if (___instance.RestrictPaths)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.RestrictPaths, writer);
		}
		if (___instance.RestrictSpawn)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.RestrictSpawn, writer);
		}
		if (___instance.RestrictUniqueSpawn)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.RestrictUniqueSpawn, writer);
		}
		if (___instance.Unique)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.Unique, writer);
		}
		if (___instance.Throwing)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(___instance.Throwing, writer);
		}
		LevelReward reward = ___instance.Reward;
		if (reward != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(reward, writer);
			Write(reward, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		if (___instance.KillTypeInternal != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.KillTypeInternal, writer);
		}
		// Color is a struct and has no null or default check, so field 12 is written even when all
		// of its components are zero.
		UnityEngine.Color color = ___instance.Color;
		ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
		// Null is passed as the tracked object because a struct value has no identity to record.
		SubItemToken token3 = ProtoWriter.StartSubItem(null, writer);
		Write(color, writer);
		ProtoWriter.EndSubItem(token3, writer);
		if (___instance.HP != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.HP, writer);
		}
		if (___instance.HeadDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.HeadDMG, writer);
		}
		if (___instance.ChestDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.ChestDMG, writer);
		}
		if (___instance.LegDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.LegDMG, writer);
		}
		if (___instance.HeadShieldHP != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.HeadShieldHP, writer);
		}
		if (___instance.HeadShieldDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.HeadShieldDMG, writer);
		}
		if (___instance.ChestShieldHP != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.ChestShieldHP, writer);
		}
		if (___instance.ChestShieldDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.ChestShieldDMG, writer);
		}
		if (___instance.ShieldHP != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.ShieldHP, writer);
		}
		if (___instance.ShieldDMG != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
			ProtoWriter.WriteInt32(___instance.ShieldDMG, writer);
		}
		// Float fields use Fixed32 and are compared to exactly 0f. A negative zero also compares
		// equal and is omitted.
		if (___instance.StunDuration != 0f)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.StunDuration, writer);
		}
		if (___instance.FlySpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.FlySpeed, writer);
		}
		if (___instance.RunSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.RunSpeed, writer);
		}
		if (___instance.InjuredSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.InjuredSpeed, writer);
		}
		if (___instance.WalkSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.WalkSpeed, writer);
		}
		if (___instance.ElectricSpeed != 0f)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.ElectricSpeed, writer);
		}
		if (___instance.TimeLow != 0f)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.TimeLow, writer);
		}
		if (___instance.TimeHigh != 0f)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(___instance.TimeHigh, writer);
		}
		// A null path is omitted. An empty string is non-null and is still written as field 31.
		string resourcePath = ___instance.ResourcePath;
		if (resourcePath != null)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
			ProtoWriter.WriteString(resourcePath, writer);
		}
	}
}
