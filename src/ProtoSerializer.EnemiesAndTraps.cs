/*
 * Hand-written protobuf-net read and write routines for enemy, reward and trap data, declared on a
 * TypeModel subclass. Each Write first rejects any runtime subtype, then emits each set field
 * under a fixed field number, leaving out zero, false or null values. Each Read loops over field
 * headers until the current message ends, creates its object when the first field arrives,
 * dispatches on the field number, and skips numbers it does not know. Nested messages are framed
 * by StartSubItem/EndSubItem token pairs, and the overloads call one another through that framing,
 * for example EnemyDatabase into EnemyData into LevelReward. The field numbers in each Write must
 * match the cases in the Read for the same type.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new one when it is null; fields absent from the stream keep
    /// whatever the instance already held. NoteObject registers a newly created instance with the
    /// reader before any nested sub-item is read.
    /// </summary>
    private static EnemyData Read(EnemyData value, ProtoReader reader)
    {
        int field;
        SubItemToken token;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop; each case must consume exactly its field's payload, or the next header is read
        // from the wrong offset.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creation waits for the first field, so a non-null value passed in is updated in
            // place and not replaced.
            if (value == null)
            {
                value = new EnemyData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // The current Reference is passed in so the nested Read can merge into it;
                    // EndSubItem must follow the matching StartSubItem so the reader returns to
                    // the enclosing EnemyData message.
                    token = ProtoReader.StartSubItem(reader);
                    EditorFileReference reference = Read(value.Reference, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result leaves the existing Reference in place.
                    if (reference != null)
                    {
                        value.Reference = reference;
                    }
                    break;
                case 2:
                    value.UnlockOrder = reader.ReadInt32();
                    break;
                case 3:
                    value.OverridePath = reader.ReadInt32();
                    break;
                case 4:
                    value.MaxNumberOnScreen = reader.ReadInt32();
                    break;
                case 5:
                    value.RestrictPaths = reader.ReadBoolean();
                    break;
                case 6:
                    value.RestrictSpawn = reader.ReadBoolean();
                    break;
                case 7:
                    value.RestrictUniqueSpawn = reader.ReadBoolean();
                    break;
                case 8:
                    value.Unique = reader.ReadBoolean();
                    break;
                case 9:
                    value.Throwing = reader.ReadBoolean();
                    break;
                case 10:
                    token = ProtoReader.StartSubItem(reader);
                    LevelReward reward = Read(value.Reward, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (reward != null)
                    {
                        value.Reward = reward;
                    }
                    break;
                case 11:
                    value.KillTypeInternal = reader.ReadInt32();
                    break;
                case 12:
                    token = ProtoReader.StartSubItem(reader);
                    // UnityEngine.Color is a struct, so there is no null check and the returned
                    // value is always assigned.
                    Color color = Read(value.Color, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value.Color = color;
                    break;
                case 13:
                    value.HP = reader.ReadInt32();
                    break;
                case 14:
                    value.HeadDMG = reader.ReadInt32();
                    break;
                case 15:
                    value.ChestDMG = reader.ReadInt32();
                    break;
                case 16:
                    value.LegDMG = reader.ReadInt32();
                    break;
                case 17:
                    value.HeadShieldHP = reader.ReadInt32();
                    break;
                case 18:
                    value.HeadShieldDMG = reader.ReadInt32();
                    break;
                case 19:
                    value.ChestShieldHP = reader.ReadInt32();
                    break;
                case 20:
                    value.ChestShieldDMG = reader.ReadInt32();
                    break;
                case 21:
                    value.ShieldHP = reader.ReadInt32();
                    break;
                case 22:
                    value.ShieldDMG = reader.ReadInt32();
                    break;
                case 23:
                    value.StunDuration = reader.ReadSingle();
                    break;
                case 24:
                    value.FlySpeed = reader.ReadSingle();
                    break;
                case 25:
                    value.RunSpeed = reader.ReadSingle();
                    break;
                case 26:
                    value.InjuredSpeed = reader.ReadSingle();
                    break;
                case 27:
                    value.WalkSpeed = reader.ReadSingle();
                    break;
                case 28:
                    value.ElectricSpeed = reader.ReadSingle();
                    break;
                case 29:
                    value.TimeLow = reader.ReadSingle();
                    break;
                case 30:
                    value.TimeHigh = reader.ReadSingle();
                    break;
                case 31:
                    string resourcePath = reader.ReadString();
                    // A null string keeps the existing ResourcePath.
                    if (resourcePath != null)
                    {
                        value.ResourcePath = resourcePath;
                    }
                    break;
                default:
                    // Unknown field numbers are skipped, so a stream with extra fields still loads
                    // the fields listed here.
                    reader.SkipField();
                    break;
            }
        }
        // A message with no fields never enters the loop; this still yields a registered empty
        // object, so the method never returns null.
        if (value == null)
        {
            value = new EnemyData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The exact-type check means a subclass instance goes to ThrowUnexpectedSubtype, because this
    /// writer only knows EnemyDatabase's own fields.
    /// </summary>
    private static void Write(EnemyDatabase value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(EnemyDatabase))
        {
            ThrowUnexpectedSubtype(typeof(EnemyDatabase), value.GetType());
        }
        SubItemToken token;
        // Each array element becomes a separate length-delimited field 1 (WireType.String means
        // length-prefixed). Null elements are skipped, so [a, null, b] is written as two entries
        // and reads back as [a, b].
        EnemyData[] enemies = value.Enemies;
        if (enemies != null)
        {
            foreach (EnemyData enemy in enemies)
            {
                if (enemy == null)
                {
                    continue;
                }
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(enemy, writer);
                Write(enemy, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // List entries are written as repeated field 2 without a null check, unlike the enemy
        // array above.
        List<AnimationStateInfo> animationInfos = value.AnimationInfos;
        if (animationInfos != null)
        {
            foreach (AnimationStateInfo info in animationInfos)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Repeated fields are appended to whatever collections the instance already holds, so reading
    /// into a populated instance adds to its contents.
    /// </summary>
    private static EnemyDatabase Read(EnemyDatabase value, ProtoReader reader)
    {
        int field;
        int fieldNumber;
        SubItemToken token;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new EnemyDatabase();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Consecutive field-1 entries are gathered in one pass; TryReadFieldHeader
                    // consumes the next header only when it carries the same field number,
                    // otherwise the outer loop handles it.
                    EnemyData[] existing = value.Enemies;
                    List<EnemyData> added = new List<EnemyData>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        // Passing null makes every entry a fresh EnemyData; the cast selects the
                        // EnemyData overload.
                        EnemyData enemy = Read((EnemyData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        added.Add(enemy);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // Old entries come first, then the new ones: with 3 existing and 2 read, the
                    // merged array has 5 elements, indexes 3 and 4 being the new ones. If field 1
                    // shows up again after field 2, a second pass appends again.
                    int existingCount = existing == null ? 0 : existing.Length;
                    EnemyData[] merged = new EnemyData[existingCount + added.Count];
                    if (existingCount != 0)
                    {
                        existing.CopyTo(merged, 0);
                    }
                    added.CopyTo(merged, existingCount);
                    value.Enemies = merged;
                    break;
                case 2:
                    List<AnimationStateInfo> original = value.AnimationInfos;
                    // An existing list is reused and appended to in place; a new list is created
                    // only when there was none.
                    List<AnimationStateInfo> infos = original ?? new List<AnimationStateInfo>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        AnimationStateInfo info = Read((AnimationStateInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        infos.Add(info);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // The property is assigned only when a new list was created, since an existing
                    // list already holds the added items.
                    if (infos != original)
                    {
                        value.AnimationInfos = infos;
                    }
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            value = new EnemyDatabase();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Zero-valued fields are omitted, so a reader leaves them at whatever the constructed
    /// LevelReward holds. Field numbers 101 and 102 must match the cases in the LevelReward Read.
    /// </summary>
    private static void Write(LevelReward value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(LevelReward))
        {
            ThrowUnexpectedSubtype(typeof(LevelReward), value.GetType());
        }
        // Gold, Premium and XP use field numbers 1 to 3; each is written as a varint only when
        // non-zero.
        int gold = value.Gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        int premium = value.Premium;
        if (premium != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(premium, writer);
        }
        int xp = value.XP;
        if (xp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(xp, writer);
        }
        int rewardType = value.RewardTypeInternal;
        if (rewardType != 0)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardType, writer);
        }
        int rewardSourceType = value.RewardSourceTypeInternal;
        if (rewardSourceType != 0)
        {
            ProtoWriter.WriteFieldHeader(102, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardSourceType, writer);
        }
    }

    /// <summary>
    /// Same pattern as the other readers; field numbers 101 and 102 map to the two internal type
    /// values written by the matching Write.
    /// </summary>
    private static LevelReward Read(LevelReward value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new LevelReward();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Gold = reader.ReadInt32();
                    break;
                case 2:
                    value.Premium = reader.ReadInt32();
                    break;
                case 3:
                    value.XP = reader.ReadInt32();
                    break;
                case 101:
                    value.RewardTypeInternal = reader.ReadInt32();
                    break;
                case 102:
                    value.RewardSourceTypeInternal = reader.ReadInt32();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            value = new LevelReward();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// All four fields are Int32 varints under fields 1 to 4, each written only when non-zero, so
    /// an all-zero TrapSceneData produces an empty message.
    /// </summary>
    private static void Write(TrapSceneData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(TrapSceneData))
        {
            ThrowUnexpectedSubtype(typeof(TrapSceneData), value.GetType());
        }
        int id = value.ID;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int usageCount = value.UsageCount;
        if (usageCount != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(usageCount, writer);
        }
        int path = value.Path;
        if (path != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(path, writer);
        }
        int locationId = value.LocationID;
        if (locationId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(locationId, writer);
        }
    }

    /// <summary>
    /// Reads the four Int32 fields written above; an empty message yields a new TrapSceneData with
    /// its constructed defaults.
    /// </summary>
    private static TrapSceneData Read(TrapSceneData value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new TrapSceneData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ID = reader.ReadInt32();
                    break;
                case 2:
                    value.UsageCount = reader.ReadInt32();
                    break;
                case 3:
                    value.Path = reader.ReadInt32();
                    break;
                case 4:
                    value.LocationID = reader.ReadInt32();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            value = new TrapSceneData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Three Int32 varints and one float; a default-valued field is left out of the stream.
    /// </summary>
    private static void Write(TrapUpgradeData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(TrapUpgradeData))
        {
            ThrowUnexpectedSubtype(typeof(TrapUpgradeData), value.GetType());
        }
        int propertyLevel1 = value.PropertyLevel1;
        if (propertyLevel1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(propertyLevel1, writer);
        }
        int propertyLevel2 = value.PropertyLevel2;
        if (propertyLevel2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(propertyLevel2, writer);
        }
        int quantity = value.Quantity;
        if (quantity != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(quantity, writer);
        }
        // The float uses WireType.Fixed32, always four bytes. Both 0f and -0f compare equal to 0f,
        // so either is left out.
        float quality = value.Quality;
        if (quality != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(quality, writer);
        }
    }

    /// <summary>
    /// Field 4 is read with ReadSingle to match the Fixed32 encoding used by the writer.
    /// </summary>
    private static TrapUpgradeData Read(TrapUpgradeData value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new TrapUpgradeData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.PropertyLevel1 = reader.ReadInt32();
                    break;
                case 2:
                    value.PropertyLevel2 = reader.ReadInt32();
                    break;
                case 3:
                    value.Quantity = reader.ReadInt32();
                    break;
                case 4:
                    value.Quality = reader.ReadSingle();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            value = new TrapUpgradeData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Seen is written only when true, so false is never on the wire and a reader keeps its
    /// existing Seen value.
    /// </summary>
    private static void Write(TrapJob value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(TrapJob))
        {
            ThrowUnexpectedSubtype(typeof(TrapJob), value.GetType());
        }
        int internalType = value.InternalType;
        if (internalType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(internalType, writer);
        }
        int quantity = value.Quantity;
        if (quantity != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(quantity, writer);
        }
        bool seen = value.Seen;
        if (seen)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(seen, writer);
        }
        // EndTick and Duration are 64-bit varints under field numbers 1001 and 1002; numbers this
        // large need a two-byte header (1001 shifted left by 3 is 8008, which takes two varint
        // bytes).
        long endTick = value.EndTick;
        if (endTick != 0L)
        {
            ProtoWriter.WriteFieldHeader(1001, WireType.Variant, writer);
            ProtoWriter.WriteInt64(endTick, writer);
        }
        long duration = value.Duration;
        if (duration != 0L)
        {
            ProtoWriter.WriteFieldHeader(1002, WireType.Variant, writer);
            ProtoWriter.WriteInt64(duration, writer);
        }
    }

    /// <summary>
    /// Field numbers 1001 and 1002 here must match the writer, and the values must be read as Int64
    /// so long values are not truncated.
    /// </summary>
    private static TrapJob Read(TrapJob value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new TrapJob();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.InternalType = reader.ReadInt32();
                    break;
                case 2:
                    value.Quantity = reader.ReadInt32();
                    break;
                case 3:
                    value.Seen = reader.ReadBoolean();
                    break;
                case 1001:
                    value.EndTick = reader.ReadInt64();
                    break;
                case 1002:
                    value.Duration = reader.ReadInt64();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            value = new TrapJob();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Written under the same exact-type rule as the other writers; trap entries and colors go out
    /// as repeated length-delimited fields 1 and 2.
    /// </summary>
    private static void Write(TrapDatabase value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(TrapDatabase))
        {
            ThrowUnexpectedSubtype(typeof(TrapDatabase), value.GetType());
        }
        SubItemToken token;
        TrapData[] traps = value.Traps;
        if (traps != null)
        {
            foreach (TrapData trap in traps)
            {
                if (trap == null)
                {
                    continue;
                }
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(trap, writer);
                // The cast to Item selects the Item overload of Write, so each trap is written
                // with the Item writer inside its own length-delimited sub-item.
                Write((Item)trap, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Colors are structs and so have no null check; every element is written, including
        // default ones.
        Color[] propertyColors = value.PropertyColors;
        if (propertyColors != null)
        {
            foreach (Color color in propertyColors)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem gets null because a Color struct is not an object the writer needs
                // to track, unlike the reference-typed entries above.
                token = ProtoWriter.StartSubItem(null, writer);
                Write(color, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
}
