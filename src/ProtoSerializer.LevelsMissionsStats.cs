/*
 * Reads and writes protobuf-net wire data for several game types: a trap database, completed
 * levels with their stats, daily missions and missions, arrow stats, a base/level stat pair, and
 * device settings. Each Write checks the exact runtime type, then emits fields in ascending number
 * and omits values equal to zero, false or null. Each Read loops over field headers until the
 * current message ends. On the first field it sees, it creates the object if none was passed and
 * registers it with NoteObject, and it skips unknown fields. Repeated fields are read in runs:
 * arrays are rebuilt with the old items followed by the new ones, and lists are added to in place.
 * LevelStat travels on the wire wrapped in field 1 of a BaseStat message, so CompletedLevel reads
 * and writes its stat entries through the BaseStat routines.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fields 1 (Traps) and 2 (PropertyColors) are repeated sub-messages that append to any array
	/// already on the passed instance. For example, an instance holding 2 traps plus 3 field-1
	/// entries in the stream ends with a 5-element array, with the old traps first.
	/// </summary>
	private static TrapDatabase Read(TrapDatabase object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		// ReadFieldHeader returns 0 or less once the current message or sub-item is exhausted,
		// which ends the loop.
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created only when a field arrives, and it is registered with the
				// reader before any of its contents are read.
				if (object_instance == null)
				{
					object_instance = new TrapDatabase();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				TrapData[] traps = object_instance.Traps;
				System.Collections.Generic.List<TrapData> list = new System.Collections.Generic.List<TrapData>();
				// Remembers the field number so the do/while keeps consuming consecutive entries
				// with the same number. TryReadFieldHeader advances only when the next header
				// matches, so a different field is left for the outer loop.
				int fieldNumber = proto_reader.FieldNumber;
				do
				{
					// Each entry is length-delimited, and StartSubItem/EndSubItem confine the
					// nested read to that entry's bytes.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					// Entries go through the Item reader and are cast to TrapData. If that reader
					// returns an object of another type, the cast throws InvalidCastException.
					TrapData trapData = (TrapData)ProtoSerializer.Read((Item)null, proto_reader);
					ProtoBuf.ProtoReader.EndSubItem(token, proto_reader);
					list.Add(trapData);
				}
				while (proto_reader.TryReadFieldHeader(fieldNumber));
				// The variable is reused here to hold the old array's length (0 when null), which
				// is also the offset where the new entries are copied.
				fieldNumber = ((traps != null) ? traps.Length : 0);
				TrapData[] array = new TrapData[fieldNumber + list.Count];
				if (fieldNumber != 0)
				{
					traps.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber);
				if (array != null)
				{
					object_instance.Traps = array;
				}
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new TrapDatabase();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				UnityEngine.Color[] propertyColors = object_instance.PropertyColors;
				System.Collections.Generic.List<UnityEngine.Color> list2 = new System.Collections.Generic.List<UnityEngine.Color>();
				int fieldNumber2 = proto_reader.FieldNumber;
				do
				{
					// Color is a value type, so a default value is passed as the starting value
					// and the reader's result is what gets stored.
					UnityEngine.Color color = default(UnityEngine.Color);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					UnityEngine.Color item = ProtoSerializer.Read(color, proto_reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, proto_reader);
					list2.Add(item);
				}
				while (proto_reader.TryReadFieldHeader(fieldNumber2));
				fieldNumber2 = ((propertyColors != null) ? propertyColors.Length : 0);
				UnityEngine.Color[] array2 = new UnityEngine.Color[fieldNumber2 + list2.Count];
				if (fieldNumber2 != 0)
				{
					propertyColors.CopyTo(array2, 0);
				}
				list2.CopyTo(array2, fieldNumber2);
				if (array2 != null)
				{
					object_instance.PropertyColors = array2;
				}
				continue;
			}
			}
			// An unrecognised field number still causes the instance to be created, so a message
			// holding only unknown fields yields a non-null object. SkipField then discards the
			// payload according to its wire type.
			if (object_instance == null)
			{
				object_instance = new TrapDatabase();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		// A message with no fields at all still returns a new, registered TrapDatabase, so this
		// method never returns null.
		if (object_instance == null)
		{
			TrapDatabase trapDatabase = new TrapDatabase();
			ProtoBuf.ProtoReader.NoteObject(trapDatabase, proto_reader);
			object_instance = trapDatabase;
		}
		return object_instance;
	}

	/// <summary>
	/// Writes StarCount as field 1 unless it is 0. Each LevelStats entry is written as field 2
	/// through the BaseStat writer, so on the wire it is a BaseStat message whose field 1 carries
	/// the LevelStat data.
	/// </summary>
	private static void Write(CompletedLevel object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		// The exact-type check makes any subclass of CompletedLevel fail here instead of being
		// written as its base type.
		if (object_value.GetType() != typeof(CompletedLevel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CompletedLevel), object_value.GetType());
		}
		int starCount = object_value.StarCount;
		if (starCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(starCount, proto_writer);
		}
		System.Collections.Generic.List<LevelStat> levelStats = object_value.LevelStats;
		// A null list writes nothing further, and the reader then leaves LevelStats as it finds
		// it.
		if (levelStats == null)
		{
			return;
		}
		System.Collections.Generic.List<LevelStat>.Enumerator enumerator = levelStats.GetEnumerator();
		while (enumerator.MoveNext())
		{
			LevelStat current = enumerator.Current;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, proto_writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, proto_writer);
			ProtoSerializer.Write((BaseStat)current, proto_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, proto_writer);
		}
	}

	/// <summary>
	/// Field 1 overwrites StarCount, so if the field repeats, the last value wins. Field 2 adds
	/// stat entries to the existing LevelStats list, or to a new list when the property is null.
	/// </summary>
	private static CompletedLevel Read(CompletedLevel object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new CompletedLevel();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int starCount = proto_reader.ReadInt32();
				object_instance.StarCount = starCount;
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new CompletedLevel();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				System.Collections.Generic.List<LevelStat> levelStats = object_instance.LevelStats;
				System.Collections.Generic.List<LevelStat> original = levelStats;
				if (levelStats == null)
				{
					levelStats = new System.Collections.Generic.List<LevelStat>();
				}
				int fieldNumber = proto_reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					// Each entry is decoded as a BaseStat and cast to LevelStat. An entry without
					// the field-1 subtype wrapper comes back as a plain BaseStat, and the cast
					// throws InvalidCastException.
					LevelStat value = (LevelStat)ProtoSerializer.Read((BaseStat)null, proto_reader);
					ProtoBuf.ProtoReader.EndSubItem(token, proto_reader);
					levelStats.Add(value);
				}
				while (proto_reader.TryReadFieldHeader(fieldNumber));
				// The setter is called only when a new list had to be created. When the property
				// already held a list, items were added to it in place and the reference stays
				// unchanged.
				original = ((original == levelStats) ? null : levelStats);
				if (original != null)
				{
					object_instance.LevelStats = original;
				}
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new CompletedLevel();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		if (object_instance == null)
		{
			CompletedLevel completedLevel = new CompletedLevel();
			ProtoBuf.ProtoReader.NoteObject(completedLevel, proto_reader);
			object_instance = completedLevel;
		}
		return object_instance;
	}

	/// <summary>
	/// Writes Day as a 64-bit varint in field 1 unless it is 0, and writes each non-null mission as
	/// a field-2 sub-message.
	/// </summary>
	private static void Write(DailyMission object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		if (object_value.GetType() != typeof(DailyMission))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DailyMission), object_value.GetType());
		}
		long day = object_value.Day;
		if (day != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt64(day, proto_writer);
		}
		global::Mission[] missions = object_value.Missions;
		if (missions == null)
		{
			return;
		}
		global::Mission[] array = missions;
		for (int i = 0; i < array.Length; i++)
		{
			global::Mission mission = array[i];
			// Null slots are skipped, so the array is compacted in a round trip: [a, null, b]
			// reads back as [a, b] into an instance with no missions.
			if (mission != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, proto_writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mission, proto_writer);
				ProtoSerializer.Write(mission, proto_writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, proto_writer);
			}
		}
	}

	/// <summary>
	/// Field 1 overwrites Day. Field 2 entries are appended after any missions already on the
	/// instance, using the same rebuild-the-array approach as the trap reader.
	/// </summary>
	private static DailyMission Read(DailyMission object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new DailyMission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				long day = proto_reader.ReadInt64();
				object_instance.Day = day;
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new DailyMission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				global::Mission[] missions = object_instance.Missions;
				System.Collections.Generic.List<global::Mission> list = new System.Collections.Generic.List<global::Mission>();
				int fieldNumber = proto_reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					global::Mission item = ProtoSerializer.Read((global::Mission)null, proto_reader);
					ProtoBuf.ProtoReader.EndSubItem(token, proto_reader);
					list.Add(item);
				}
				while (proto_reader.TryReadFieldHeader(fieldNumber));
				// The old length (0 when Missions is null) both sizes the new array and marks
				// where the freshly read missions begin.
				fieldNumber = ((missions != null) ? missions.Length : 0);
				global::Mission[] array = new global::Mission[fieldNumber + list.Count];
				if (fieldNumber != 0)
				{
					missions.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber);
				if (array != null)
				{
					object_instance.Missions = array;
				}
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new DailyMission();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		if (object_instance == null)
		{
			DailyMission dailyMission = new DailyMission();
			ProtoBuf.ProtoReader.NoteObject(dailyMission, proto_reader);
			object_instance = dailyMission;
		}
		return object_instance;
	}

	/// <summary>
	/// Five scalar fields, numbered 1 to 5. Each is written only when non-default, and Claimed only
	/// when true. A field that is absent on read keeps whatever value the target Mission already
	/// has.
	/// </summary>
	private static void Write(global::Mission object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		if (object_value.GetType() != typeof(global::Mission))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mission), object_value.GetType());
		}
		int type = object_value.Type;
		if (type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, proto_writer);
		}
		int completitionValue = object_value.CompletitionValue;
		if (completitionValue != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(completitionValue, proto_writer);
		}
		int currentValue = object_value.CurrentValue;
		if (currentValue != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(currentValue, proto_writer);
		}
		bool claimed = object_value.Claimed;
		if (claimed)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteBoolean(claimed, proto_writer);
		}
		int reward = object_value.Reward;
		if (reward != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(reward, proto_writer);
		}
	}

	/// <summary>
	/// Each case overwrites one property, so repeated fields keep the last value. A Mission is
	/// created even if only unknown fields are present.
	/// </summary>
	private static global::Mission Read(global::Mission object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new global::Mission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int type = proto_reader.ReadInt32();
				object_instance.Type = type;
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new global::Mission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int completitionValue = proto_reader.ReadInt32();
				object_instance.CompletitionValue = completitionValue;
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new global::Mission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int currentValue = proto_reader.ReadInt32();
				object_instance.CurrentValue = currentValue;
				continue;
			}
			case 4:
			{
				if (object_instance == null)
				{
					object_instance = new global::Mission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				bool claimed = proto_reader.ReadBoolean();
				object_instance.Claimed = claimed;
				continue;
			}
			case 5:
			{
				if (object_instance == null)
				{
					object_instance = new global::Mission();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int reward = proto_reader.ReadInt32();
				object_instance.Reward = reward;
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new global::Mission();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		if (object_instance == null)
		{
			global::Mission mission = new global::Mission();
			ProtoBuf.ProtoReader.NoteObject(mission, proto_reader);
			object_instance = mission;
		}
		return object_instance;
	}

	/// <summary>
	/// ArrowType and HitTypeInternal are written as int32 varints when non-zero, and DidHit only
	/// when true.
	/// </summary>
	private static void Write(ArrowStat object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		if (object_value.GetType() != typeof(ArrowStat))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ArrowStat), object_value.GetType());
		}
		int arrowType = object_value.ArrowType;
		if (arrowType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(arrowType, proto_writer);
		}
		bool didHit = object_value.DidHit;
		if (didHit)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteBoolean(didHit, proto_writer);
		}
		int hitTypeInternal = object_value.HitTypeInternal;
		if (hitTypeInternal != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(hitTypeInternal, proto_writer);
		}
	}

	/// <summary>
	/// Fields 1 to 3 map back to ArrowType, DidHit and HitTypeInternal. Other field numbers are
	/// skipped after ensuring the instance exists.
	/// </summary>
	private static ArrowStat Read(ArrowStat object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new ArrowStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int arrowType = proto_reader.ReadInt32();
				object_instance.ArrowType = arrowType;
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new ArrowStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				bool didHit = proto_reader.ReadBoolean();
				object_instance.DidHit = didHit;
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new ArrowStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int hitTypeInternal = proto_reader.ReadInt32();
				object_instance.HitTypeInternal = hitTypeInternal;
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new ArrowStat();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		if (object_instance == null)
		{
			ArrowStat arrowStat = new ArrowStat();
			ProtoBuf.ProtoReader.NoteObject(arrowStat, proto_reader);
			object_instance = arrowStat;
		}
		return object_instance;
	}

	/// <summary>
	/// BaseStat writes no fields of its own. A LevelStat instance is wrapped as a length-delimited
	/// field 1 and written by the LevelStat writer, while a plain BaseStat produces an empty
	/// message.
	/// </summary>
	private static void Write(BaseStat object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		LevelStat levelStat;
		// A subclass of LevelStat also passes this test and then fails the exact-type check inside
		// the LevelStat writer.
		if (object_value is LevelStat && (levelStat = (LevelStat)object_value) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, proto_writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, proto_writer);
			ProtoSerializer.Write(levelStat, proto_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, proto_writer);
			return;
		}
		// Any other subtype of BaseStat throws here, because only LevelStat has a wire
		// representation.
		if (object_value.GetType() != typeof(BaseStat))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(BaseStat), object_value.GetType());
		}
	}

	/// <summary>
	/// Field 1 switches the result to a LevelStat and reads its contents from the sub-item. Any
	/// other field is skipped, and a message without field 1 yields a plain BaseStat.
	/// </summary>
	private static BaseStat Read(BaseStat object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (object_instance == null)
				{
					object_instance = new BaseStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				proto_reader.SkipField();
			}
			else
			{
				// When the caller passed a plain BaseStat, a new LevelStat is created and
				// registered, and ProtoReader.Merge carries the existing object's data into it.
				// The LevelStat then replaces the original object.
				if (object_instance != null && !(object_instance is LevelStat))
				{
					ProtoBuf.ProtoReader reader = proto_reader;
					BaseStat source = object_instance;
					LevelStat levelStat = new LevelStat();
					ProtoBuf.ProtoReader.NoteObject(levelStat, proto_reader);
					object_instance = (BaseStat)ProtoBuf.ProtoReader.Merge(reader, source, levelStat);
				}
				// If no instance exists yet, this cast yields null and the LevelStat reader
				// creates the object itself.
				LevelStat levelStat2 = (LevelStat)object_instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
				LevelStat result = ProtoSerializer.Read(levelStat2, proto_reader);
				ProtoBuf.ProtoReader.EndSubItem(token, proto_reader);
				object_instance = result;
			}
		}
		if (object_instance == null)
		{
			BaseStat baseStat = new BaseStat();
			ProtoBuf.ProtoReader.NoteObject(baseStat, proto_reader);
			object_instance = baseStat;
		}
		return object_instance;
	}

	/// <summary>
	/// EnemiesKilled is written unpacked, with one field-1 header per value. ArrowsStats and
	/// RewardStats are repeated sub-messages in fields 2 and 4, and EndTypeInternal goes in field 3
	/// when it is non-zero.
	/// </summary>
	private static void Write(LevelStat object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		if (object_value.GetType() != typeof(LevelStat))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LevelStat), object_value.GetType());
		}
		System.Collections.Generic.List<int> enemiesKilled = object_value.EnemiesKilled;
		if (enemiesKilled != null)
		{
			System.Collections.Generic.List<int>.Enumerator enumerator = enemiesKilled.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto_writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, proto_writer);
			}
		}
		System.Collections.Generic.List<ArrowStat> arrowsStats = object_value.ArrowsStats;
		if (arrowsStats != null)
		{
			System.Collections.Generic.List<ArrowStat>.Enumerator enumerator2 = arrowsStats.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				ArrowStat current2 = enumerator2.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, proto_writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current2, proto_writer);
				ProtoSerializer.Write(current2, proto_writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, proto_writer);
			}
		}
		int endTypeInternal = object_value.EndTypeInternal;
		if (endTypeInternal != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(endTypeInternal, proto_writer);
		}
		System.Collections.Generic.List<LevelReward> rewardStats = object_value.RewardStats;
		if (rewardStats != null)
		{
			System.Collections.Generic.List<LevelReward>.Enumerator enumerator3 = rewardStats.GetEnumerator();
			while (enumerator3.MoveNext())
			{
				LevelReward current3 = enumerator3.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, proto_writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current3, proto_writer);
				ProtoSerializer.Write(current3, proto_writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, proto_writer);
			}
		}
	}

	/// <summary>
	/// Fields 1, 2 and 4 add to any list already on the instance, and field 3 overwrites
	/// EndTypeInternal.
	/// </summary>
	private static LevelStat Read(LevelStat object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new LevelStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				System.Collections.Generic.List<int> enemiesKilled = object_instance.EnemiesKilled;
				System.Collections.Generic.List<int> value = enemiesKilled;
				if (enemiesKilled == null)
				{
					enemiesKilled = new System.Collections.Generic.List<int>();
				}
				// A String wire type means packed encoding: one length-delimited block of varints.
				// Otherwise each value has its own header. For example, [3, 5] is either two
				// field-1 varints or a single field-1 block holding both numbers, and both forms
				// are accepted.
				if (proto_reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber;
					do
					{
						enemiesKilled.Add(proto_reader.ReadInt32());
						// The field number is re-read after each value so that TryReadFieldHeader
						// only continues while the next header is field 1 again.
						fieldNumber = proto_reader.FieldNumber;
					}
					while (proto_reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					// HasSubValue keeps returning true until the packed block's length is used up,
					// and EndSubItem then restores the outer message.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, proto_reader))
					{
						enemiesKilled.Add(proto_reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, proto_reader);
				}
				// As with the other lists, the property is assigned only when a new list was
				// created for it.
				value = ((value == enemiesKilled) ? null : enemiesKilled);
				if (value != null)
				{
					object_instance.EnemiesKilled = value;
				}
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new LevelStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				System.Collections.Generic.List<ArrowStat> arrowsStats = object_instance.ArrowsStats;
				System.Collections.Generic.List<ArrowStat> value2 = arrowsStats;
				if (arrowsStats == null)
				{
					arrowsStats = new System.Collections.Generic.List<ArrowStat>();
				}
				int fieldNumber2 = proto_reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					// Each arrow entry is its own sub-message, read by the ArrowStat reader into a
					// fresh object.
					ArrowStat value3 = ProtoSerializer.Read((ArrowStat)null, proto_reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, proto_reader);
					arrowsStats.Add(value3);
				}
				while (proto_reader.TryReadFieldHeader(fieldNumber2));
				value2 = ((value2 == arrowsStats) ? null : arrowsStats);
				if (value2 != null)
				{
					object_instance.ArrowsStats = value2;
				}
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new LevelStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int endTypeInternal = proto_reader.ReadInt32();
				object_instance.EndTypeInternal = endTypeInternal;
				continue;
			}
			case 4:
			{
				if (object_instance == null)
				{
					object_instance = new LevelStat();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				System.Collections.Generic.List<LevelReward> rewardStats = object_instance.RewardStats;
				System.Collections.Generic.List<LevelReward> value4 = rewardStats;
				if (rewardStats == null)
				{
					rewardStats = new System.Collections.Generic.List<LevelReward>();
				}
				int fieldNumber3 = proto_reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(proto_reader);
					// Reward entries are decoded by the LevelReward reader into new objects and
					// appended in stream order.
					LevelReward value5 = ProtoSerializer.Read((LevelReward)null, proto_reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, proto_reader);
					rewardStats.Add(value5);
				}
				while (proto_reader.TryReadFieldHeader(fieldNumber3));
				value4 = ((value4 == rewardStats) ? null : rewardStats);
				if (value4 != null)
				{
					object_instance.RewardStats = value4;
				}
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new LevelStat();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		if (object_instance == null)
		{
			LevelStat levelStat = new LevelStat();
			ProtoBuf.ProtoReader.NoteObject(levelStat, proto_reader);
			object_instance = levelStat;
		}
		return object_instance;
	}

	/// <summary>
	/// Language is written as field 1 unless it is 0. LastCheckedVersionNumber is written as field
	/// 2 whenever it is non-null, so an empty string is still written.
	/// </summary>
	private static void Write(DeviceData object_value, ProtoBuf.ProtoWriter proto_writer)
	{
		if (object_value.GetType() != typeof(DeviceData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DeviceData), object_value.GetType());
		}
		int language = object_value.Language;
		if (language != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto_writer);
			ProtoBuf.ProtoWriter.WriteInt32(language, proto_writer);
		}
		string lastCheckedVersionNumber = object_value.LastCheckedVersionNumber;
		if (lastCheckedVersionNumber == null)
		{
			return;
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, proto_writer);
		ProtoBuf.ProtoWriter.WriteString(lastCheckedVersionNumber, proto_writer);
	}

	/// <summary>
	/// Field 1 overwrites Language. Field 2 replaces LastCheckedVersionNumber only when a non-null
	/// string is read, so an absent field leaves the existing value.
	/// </summary>
	private static DeviceData Read(DeviceData object_instance, ProtoBuf.ProtoReader proto_reader)
	{
		int num;
		while ((num = proto_reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new DeviceData();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				int language = proto_reader.ReadInt32();
				object_instance.Language = language;
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new DeviceData();
					ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
				}
				string text = proto_reader.ReadString();
				if (text != null)
				{
					object_instance.LastCheckedVersionNumber = text;
				}
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new DeviceData();
				ProtoBuf.ProtoReader.NoteObject(object_instance, proto_reader);
			}
			proto_reader.SkipField();
		}
		if (object_instance == null)
		{
			DeviceData deviceData = new DeviceData();
			ProtoBuf.ProtoReader.NoteObject(deviceData, proto_reader);
			object_instance = deviceData;
		}
		return object_instance;
	}
}
