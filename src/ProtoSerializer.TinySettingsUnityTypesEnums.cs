/*
 * Reads and writes protobuf wire data for a settings object, several Unity value types, a set of
 * enums and three key/value pair shapes, each as a static Read or Write overload on the
 * ProtoSerializer type model. The message and pair readers loop over field headers until the
 * reader reports none left. They assign the field numbers they know, skip the rest and return the
 * updated value. The writers emit fields in a fixed order, leaving out only null references. The
 * enum writers emit field 1 plus a varint, while the enum readers read one int32 at the current
 * position and throw through the library's enum exception helper for numbers outside the mapped
 * set. Nested messages are bracketed by matched StartSubItem and EndSubItem calls.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a TinySettings message field by field until ReadFieldHeader returns 0. When obj is null
  /// the instance is created lazily on the first field seen. A non-null obj is updated in place, so
  /// any property whose field number never appears keeps its current value. Field numbers without a
  /// case, such as 5 or anything above 25, are skipped with SkipField.
  /// </summary>
  static TinySettings Read(TinySettings obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          // Each case repeats this null check because any field may arrive first; the new instance
          // goes to ProtoReader.NoteObject before a single property is assigned.
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num2;
          // Int fields such as this one take the value from ReadInt32 as is, with no range check,
          // so a negative or zero percentage is stored unchanged.
          obj.RewardedChestPercentage = (int) (num2 = reader.ReadInt32());
        break;
        case 2:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num3;
          obj.ChestPercentage = (int) (num3 = reader.ReadInt32());
        break;
        case 3:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num4;
          obj.m_Version = (int) (num4 = reader.ReadInt32());
        break;
        case 4:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          List<RewardItem> rewardItems1;
          // rewardItems3 keeps the list reference that was on obj before reading, so the code can
          // later tell whether it had to create a fresh list.
          List<RewardItem> rewardItems3 = rewardItems1 = obj.RewardItems;
          // An existing list is reused and appended to, not cleared, so reading three entries into
          // an object that already holds two items leaves five.
          if(rewardItems1 == null)
            rewardItems1 = new List<RewardItem>();
          // Remembers field 4 so the loop below can keep consuming back-to-back entries with the
          // same number.
          int field4 = reader.FieldNumber;
          // TryReadFieldHeader consumes the next header only if it is field 4 again, so three
          // consecutive entries are read in one pass; a later, separate field 4 re-enters this
          // case and appends to the same list.
          do
          {
            List<RewardItem> list = rewardItems1;
            // Each entry is a length-delimited sub-message; the token from StartSubItem must be
            // handed to EndSubItem after the item is read so the reader returns to the outer
            // message at the right position.
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            // The entry is read through the Item overload with no starting instance, and the cast
            // through object only succeeds when that call returns a RewardItem or null.
            RewardItem rewardItem = (RewardItem) (object) Read((Item) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            list.Add(rewardItem);
          }
          while(reader.TryReadFieldHeader(field4));
          object rewardItems2 = rewardItems3;
          object obj1 = rewardItems1;
          // The property is assigned only when a new list was created because the old one was
          // null; otherwise the items were already added to the list the property holds.
          if(rewardItems2 != obj1)
            obj.RewardItems = rewardItems1;
        break;
        case 6:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num5;
          obj.MaxChestPerGame = (int) (num5 = reader.ReadInt32());
        break;
        case 7:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num6;
          obj.NormalChestRewardConversionPercentage = (int) (num6 = reader.ReadInt32());
        break;
        case 8:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num7;
          obj.RewardDistributionPercentage = (int) (num7 = reader.ReadInt32());
        break;
        case 9:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num8;
          obj.MaximumGamesWithoutAd = (int) (num8 = reader.ReadInt32());
        break;
        case 10:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num9;
          obj.AdPercentage = (int) (num9 = reader.ReadInt32());
        break;
        case 11:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num10;
          obj.NormalArrowBase = (int) (num10 = reader.ReadInt32());
        break;
        case 12:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          // Fields 12 and 14 are the message's two float values and use ReadSingle instead of
          // ReadInt32.
          float num11 = reader.ReadSingle();
          obj.NormalArrowLVLFactor = (float) num11;
        break;
        case 13:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num12;
          obj.SpecialArrowBase = (int) (num12 = reader.ReadInt32());
        break;
        case 14:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          float num13 = reader.ReadSingle();
          obj.SpecialArrowLVLFactor = (float) num13;
        break;
        case 15:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num14;
          obj.StartGold = (int) (num14 = reader.ReadInt32());
        break;
        case 16:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num15;
          obj.StartGem = (int) (num15 = reader.ReadInt32());
        break;
        case 17:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num16;
          obj.DailyRewardResetGem = (int) (num16 = reader.ReadInt32());
        break;
        case 18:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          // The enum arrives as a plain int32; the switch only checks it, accepting 0 and 1 and
          // throwing through ThrowEnumException for anything else, for example 2 or -1, before the
          // property is touched.
          int num17 = reader.ReadInt32();
          switch(num17)
          {
            case 0:
              TinySettings.ChestRestrictionTypeEnum val1 = TinySettings.ChestRestrictionTypeEnum.Soft;
            break;
            case 1:
              TinySettings.ChestRestrictionTypeEnum val2 = TinySettings.ChestRestrictionTypeEnum.Hard;
            break;
            default:
              reader.ThrowEnumException(typeof (TinySettings.ChestRestrictionTypeEnum), (int) num17);
            break;
          }
          TinySettings.ChestRestrictionTypeEnum restrictionTypeEnum1;
          // The validated number is cast directly to ChestRestrictionTypeEnum and stored.
          obj.ChestRestrictionType = restrictionTypeEnum1 = (TinySettings.ChestRestrictionTypeEnum)num17;
        break;
        case 19:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num18;
          obj.MaxChestPerGameManSetting = (int) (num18 = reader.ReadInt32());
        break;
        case 20:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num19;
          obj.MaxChestPerGameDwarfSetting = (int) (num19 = reader.ReadInt32());
        break;
        case 21:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num20;
          obj.MaxChestPerGameElfSetting = (int) (num20 = reader.ReadInt32());
        break;
        case 22:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          // Field 22 is the only boolean in the message and is read with ReadBoolean.
          bool num21 = reader.ReadBoolean();
          obj.IsChestChanceStacking = (bool) num21;
        break;
        case 23:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num22;
          obj.TutorialNeededForChest = (int) (num22 = reader.ReadInt32());
        break;
        case 24:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num23;
          obj.StartGoldAndroid = (int) (num23 = reader.ReadInt32());
        break;
        case 25:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          int num24;
          obj.StartGemAndroid = (int) (num24 = reader.ReadInt32());
        break;
        // Unknown field numbers still force creation of the instance before being skipped, so a
        // message containing only unrecognised fields yields a new TinySettings rather than null.
        default:
          if(obj == null)
            ProtoReader.NoteObject(obj = new TinySettings(), reader);
          reader.SkipField();
        break;
      }
    // Guarantees a non-null result even for an empty message: with no fields at all the loop never
    // runs, and a fresh default TinySettings is created and noted here.
    if(obj == null)
      ProtoReader.NoteObject(obj = new TinySettings(), reader);
    return obj;
  }

  /// <summary>
  /// Writes both components unconditionally as fixed 32-bit floats under field numbers 1 and 2, so
  /// a zero vector still produces two fields.
  /// </summary>
  private static void Write(Vector2 obj, ProtoWriter writer)
  {
    float x = obj.x;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(x, writer);
    float y = obj.y;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(y, writer);
  }

  /// <summary>
  /// The struct arrives by value, and a component is overwritten only when its field appears, so a
  /// missing field keeps the value passed in. The caller must take the updated copy from the return
  /// value. Reading stops when ReadFieldHeader returns 0, and unknown numbers are skipped.
  /// </summary>
  private static Vector2 Read(Vector2 obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          float num2 = reader.ReadSingle();
          obj.x = (float) num2;
        break;
        case 2:
          float num3 = reader.ReadSingle();
          obj.y = (float) num3;
        break;
        default:
          reader.SkipField();
        break;
      }
    return obj;
  }

  /// <summary>
  /// Same layout as the two-component writer with z added as field 3; the order x, y, z matches the
  /// case numbers in the reader below.
  /// </summary>
  private static void Write(Vector3 obj, ProtoWriter writer)
  {
    float x = obj.x;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(x, writer);
    float y = obj.y;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(y, writer);
    float z = obj.z;
    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(z, writer);
  }

  /// <summary>
  /// Mirrors the Vector2 reader: fields 1 to 3 map to x, y and z, absent ones keep the incoming
  /// values, and others are skipped.
  /// </summary>
  private static Vector3 Read(Vector3 obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          float num2 = reader.ReadSingle();
          obj.x = (float) num2;
        break;
        case 2:
          float num3 = reader.ReadSingle();
          obj.y = (float) num3;
        break;
        case 3:
          float num4 = reader.ReadSingle();
          obj.z = (float) num4;
        break;
        default:
          reader.SkipField();
        break;
      }
    return obj;
  }

  /// <summary>
  /// Writes four fixed 32-bit floats, x, y, z and w as fields 1 to 4, including zeros.
  /// </summary>
  private static void Write(Vector4 obj, ProtoWriter writer)
  {
    float x = obj.x;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(x, writer);
    float y = obj.y;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(y, writer);
    float z = obj.z;
    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(z, writer);
    float w = obj.w;
    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(w, writer);
  }

  /// <summary>
  /// Fields 1 to 4 fill x, y, z and w on the copy passed in; a stream carrying only field 4 changes
  /// w and leaves the other three as given.
  /// </summary>
  private static Vector4 Read(Vector4 obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          float num2 = reader.ReadSingle();
          obj.x = (float) num2;
        break;
        case 2:
          float num3 = reader.ReadSingle();
          obj.y = (float) num3;
        break;
        case 3:
          float num4 = reader.ReadSingle();
          obj.z = (float) num4;
        break;
        case 4:
          float num5 = reader.ReadSingle();
          obj.w = (float) num5;
        break;
        default:
          reader.SkipField();
        break;
      }
    return obj;
  }

  /// <summary>
  /// Writes the raw x, y, z, w components as fields 1 to 4 exactly as stored, with no
  /// normalisation.
  /// </summary>
  private static void Write(Quaternion obj, ProtoWriter writer)
  {
    float x = obj.x;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(x, writer);
    float y = obj.y;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(y, writer);
    float z = obj.z;
    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(z, writer);
    float w = obj.w;
    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(w, writer);
  }

  /// <summary>
  /// Restores the four components as read, with no normalisation; absent fields keep the incoming
  /// components and unknown numbers are skipped.
  /// </summary>
  private static Quaternion Read(Quaternion obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          float num2 = reader.ReadSingle();
          obj.x = (float) num2;
        break;
        case 2:
          float num3 = reader.ReadSingle();
          obj.y = (float) num3;
        break;
        case 3:
          float num4 = reader.ReadSingle();
          obj.z = (float) num4;
        break;
        case 4:
          float num5 = reader.ReadSingle();
          obj.w = (float) num5;
        break;
        default:
          reader.SkipField();
        break;
      }
    return obj;
  }

  /// <summary>
  /// Stores position and size, x, y, width and height, as fields 1 to 4.
  /// </summary>
  private static void Write(Rect obj, ProtoWriter writer)
  {
    float x = obj.x;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(x, writer);
    float y = obj.y;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(y, writer);
    float width = obj.width;
    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(width, writer);
    float height = obj.height;
    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(height, writer);
  }

  /// <summary>
  /// Each field sets one of x, y, width or height on the copy passed in; unlisted numbers are
  /// skipped.
  /// </summary>
  private static Rect Read(Rect obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          float num2 = reader.ReadSingle();
          obj.x = (float) num2;
        break;
        case 2:
          float num3 = reader.ReadSingle();
          obj.y = (float) num3;
        break;
        case 3:
          float num4 = reader.ReadSingle();
          obj.width = (float) num4;
        break;
        case 4:
          float num5 = reader.ReadSingle();
          obj.height = (float) num5;
        break;
        default:
          reader.SkipField();
        break;
      }
    return obj;
  }

  /// <summary>
  /// Writes the channels in r, g, b, a order as fields 1 to 4, each as a 32-bit float without
  /// clamping, so values outside 0 to 1 are kept.
  /// </summary>
  private static void Write(Color obj, ProtoWriter writer)
  {
    float r = obj.r;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(r, writer);
    float g = obj.g;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(g, writer);
    float b = obj.b;
    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(b, writer);
    float a = obj.a;
    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(a, writer);
  }

  /// <summary>
  /// Channels absent from the stream keep the values of the Color passed in, so reading only field
  /// 4 into opaque white gives white with the new alpha.
  /// </summary>
  private static Color Read(Color obj, ProtoReader reader)
  {
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          float num2 = reader.ReadSingle();
          obj.r = (float) num2;
        break;
        case 2:
          float num3 = reader.ReadSingle();
          obj.g = (float) num3;
        break;
        case 3:
          float num4 = reader.ReadSingle();
          obj.b = (float) num4;
        break;
        case 4:
          float num5 = reader.ReadSingle();
          obj.a = (float) num5;
        break;
        default:
          reader.SkipField();
        break;
      }
    return obj;
  }

  /// <summary>
  /// Writes field 1 as a varint and maps each member to a fixed wire number: Coin 0, ChestGrant 1,
  /// NoAd 2. A value outside those members reaches ThrowEnumException.
  /// </summary>
  private static void Write(IAPStoreEntryProductType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case IAPStoreEntryProductType.Coin:
        ProtoWriter.WriteInt32(0, writer);
      break;
      case IAPStoreEntryProductType.ChestGrant:
        ProtoWriter.WriteInt32(1, writer);
      break;
      case IAPStoreEntryProductType.NoAd:
        ProtoWriter.WriteInt32(2, writer);
      break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
      break;
    }
  }

  /// <summary>
  /// Unlike the message readers, this reads a single int32 at the current position without a header
  /// loop, so the caller must already have read the field header. Numbers 0 to 2 pass the check and
  /// are cast to the enum; 3 or -1 throw.
  /// </summary>
  private static IAPStoreEntryProductType Read(IAPStoreEntryProductType value, ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch(num)
    {
      case 0:
        IAPStoreEntryProductType productType1 = IAPStoreEntryProductType.Coin;
      break;
      case 1:
        IAPStoreEntryProductType productType2 = IAPStoreEntryProductType.ChestGrant;
      break;
      case 2:
        IAPStoreEntryProductType productType3 = IAPStoreEntryProductType.NoAd;
      break;
      default:
        reader.ThrowEnumException(typeof (IAPStoreEntryProductType), (int) num);
      break;
    }
    return (IAPStoreEntryProductType) num;
  }

  /// <summary>
  /// A null key or value is left out entirely rather than written as empty, so a pair with a null
  /// value produces only field 1.
  /// </summary>
  private static void Write(KeyValuePair<string, RalroRoBundleManifestEntry> obj, ProtoWriter writer)
  {
    if(obj.Key != null)
    { 
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoWriter.WriteString(obj.Key, writer);
    }
    if(obj.Value != null)
    {
      ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      // The manifest entry is framed as a length-delimited sub-message, with StartSubItem and
      // EndSubItem bracketing the nested Write for field 2.
      SubItemToken subItemToken = ProtoWriter.StartSubItem((object) obj.Value, writer);
      Write(obj.Value, writer);
      ProtoWriter.EndSubItem(subItemToken, writer);
    }
  }

  /// <summary>
  /// Starts from the incoming pair's key and value, so fields missing from the stream leave them
  /// unchanged. When a field repeats, the last key wins and each value entry is read into the
  /// current entry.
  /// </summary>
  private static KeyValuePair<string, RalroRoBundleManifestEntry> Read(KeyValuePair<string, RalroRoBundleManifestEntry> item, ProtoReader reader)
  {
    string key = item.Key;
    RalroRoBundleManifestEntry manifestEntry = item.Value;
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          string str = reader.ReadString();
          // A null result keeps the previous key instead of clearing it.
          if (str != null)
            key = str;
          break;
        case 2:
          RalroRoBundleManifestEntry entry = manifestEntry;
          SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
          // Passing the current entry lets the nested reader update it rather than always starting
          // from nothing; a null result leaves the previous entry in place.
          RalroRoBundleManifestEntry manifestEntry1= Read(entry, reader);
          ProtoReader.EndSubItem(subItemToken, reader);
          if (manifestEntry1 != null)
            manifestEntry = manifestEntry1;
          break;
        default:
          reader.SkipField();
          break;
      }
    // KeyValuePair is immutable, so the result is a new pair built from the collected locals.
    return new KeyValuePair<string, RalroRoBundleManifestEntry>(key, manifestEntry);
  }

  /// <summary>
  /// Maps NonPlayer, Player and Both to 0, 1 and 2 under field 1 as a varint.
  /// </summary>
  private static void Write(RalroRoBundleLoadType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case RalroRoBundleLoadType.NonPlayer:
        ProtoWriter.WriteInt32(0, writer);
      break;
      case RalroRoBundleLoadType.Player:
        ProtoWriter.WriteInt32(1, writer);
      break;
      case RalroRoBundleLoadType.Both:
        ProtoWriter.WriteInt32(2, writer);
      break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
      break;
    }
  }

  /// <summary>
  /// Reads one int32 with no header handling, accepts 0 to 2 and casts it to RalroRoBundleLoadType;
  /// other numbers throw.
  /// </summary>
  private static RalroRoBundleLoadType Read(RalroRoBundleLoadType value, ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch(num)
    {
      case 0:
        RalroRoBundleLoadType loadType1 = RalroRoBundleLoadType.NonPlayer;
      break;
      case 1:
        RalroRoBundleLoadType loadType2 = RalroRoBundleLoadType.Player;
      break;
      case 2:
        RalroRoBundleLoadType loadType3 = RalroRoBundleLoadType.Both;
      break;
      default:
        reader.ThrowEnumException(typeof (RalroRoBundleLoadType), (int) num);
      break;
    }
    return (RalroRoBundleLoadType) num;
  }

  /// <summary>
  /// Two-member mapping: TrilinearAutoMipMap is written as 0 and Trilinear as 1.
  /// </summary>
  private static void Write(TextureLoadType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case TextureLoadType.TrilinearAutoMipMap:
        ProtoWriter.WriteInt32(0, writer);
      break;
      case TextureLoadType.Trilinear:
        ProtoWriter.WriteInt32(1, writer);
      break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
      break;
    }
  }

  /// <summary>
  /// Only 0 and 1 are accepted; for example, 2 goes to ThrowEnumException.
  /// </summary>
  private static TextureLoadType Read(TextureLoadType value, ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch(num)
    {
      case 0:
        TextureLoadType textureLoadType1 = TextureLoadType.TrilinearAutoMipMap;
      break;
      case 1:
        TextureLoadType textureLoadType2 = TextureLoadType.Trilinear;
      break;
      default:
        reader.ThrowEnumException(typeof (TextureLoadType), (int) num);
      break;
    }
    return (TextureLoadType) num;
  }

  /// <summary>
  /// FullRect is written as 0 and Tight as 1, under field 1.
  /// </summary>
  private static void Write(SpriteMeshType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case SpriteMeshType.FullRect:
        ProtoWriter.WriteInt32(0, writer);
      break;
      case SpriteMeshType.Tight:
        ProtoWriter.WriteInt32(1, writer);
      break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
      break;
    }
  }

  /// <summary>
  /// Same single-value pattern: accepts 0 or 1, throws on others, and returns the cast number.
  /// </summary>
  private static SpriteMeshType Read(SpriteMeshType value, ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch(num)
    {
      case 0:
        SpriteMeshType spriteMeshType1 = SpriteMeshType.FullRect;
      break;
      case 1:
        SpriteMeshType spriteMeshType2 = SpriteMeshType.Tight;
      break;
      default:
        reader.ThrowEnumException(typeof (SpriteMeshType), (int) num);
      break;
    }
    return (SpriteMeshType) num;
  }

  /// <summary>
  /// Amazon is written as 0 and Play as 1; anything else throws.
  /// </summary>
  private static void Write(AndroidPlatformEnum obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case AndroidPlatformEnum.Amazon:
        ProtoWriter.WriteInt32(0, writer);
      break;
      case AndroidPlatformEnum.Play:
        ProtoWriter.WriteInt32(1, writer);
      break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
      break;
    }
  }

  /// <summary>
  /// Accepts 0 and 1 only and returns them cast to AndroidPlatformEnum.
  /// </summary>
  private static AndroidPlatformEnum Read(AndroidPlatformEnum value, ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch(num)
    {
      case 0:
        AndroidPlatformEnum androidPlatformEnum1 = AndroidPlatformEnum.Amazon;
      break;
      case 1:
        AndroidPlatformEnum androidPlatformEnum2 = AndroidPlatformEnum.Play;
      break;
      default:
        reader.ThrowEnumException(typeof (AndroidPlatformEnum), (int) num);
      break;
    }
    return (AndroidPlatformEnum) num;
  }

  /// <summary>
  /// The mapping is not contiguous: None is -1 and SignedVariant is 8, while 6 and 7 have no member
  /// here. Under protobuf int32 encoding, a negative value like -1 is written as a ten-byte varint.
  /// </summary>
  private static void Write(WireType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case WireType.None:
        ProtoWriter.WriteInt32(-1, writer);
      break;
      case WireType.Variant:
        ProtoWriter.WriteInt32(0, writer);
      break;
      case WireType.Fixed64:
        ProtoWriter.WriteInt32(1, writer);
      break;
      case WireType.String:
        ProtoWriter.WriteInt32(2, writer);
      break;
      case WireType.StartGroup:
        ProtoWriter.WriteInt32(3, writer);
      break;
      case WireType.EndGroup:
        ProtoWriter.WriteInt32(4, writer);
      break;
      case WireType.Fixed32:
        ProtoWriter.WriteInt32(5, writer);
      break;
      case WireType.SignedVariant:
        ProtoWriter.WriteInt32(8, writer);
      break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
      break;
    }
  }

  /// <summary>
  /// Accepts -1 through 5 and 8; 6, 7 and anything else throw, and the accepted number is returned
  /// cast to WireType.
  /// </summary>
  private static WireType Read(WireType value, ProtoReader reader)
  {
    int num = reader.ReadInt32();
    switch(num)
    {
      case -1:
        WireType none = WireType.None;
      break;
      case 0:
        WireType variant = WireType.Variant;
      break;
      case 1:
        WireType fixed64 = WireType.Fixed64;
      break;
      case 2:
        WireType str = WireType.String;
      break;
      case 3:
        WireType startGroup = WireType.StartGroup;
      break;
      case 4:
        WireType endGroup = WireType.EndGroup;
      break;
      case 5:
        WireType fixed32 = WireType.Fixed32;
      break;
      case 8:
        WireType error = WireType.SignedVariant;
      break;
      default:
        reader.ThrowEnumException(typeof (WireType), (int) num);
      break;
    }
    return (WireType) num;
  }

  /// <summary>
  /// Both ints are always written as varints under fields 1 and 2, even when zero.
  /// </summary>
  private static void Write(KeyValuePair<int, int> obj, ProtoWriter writer)
  {
    int key = obj.Key;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoWriter.WriteInt32(key, writer);
    int num = obj.Value;
    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoWriter.WriteInt32(num, writer);
  }

  /// <summary>
  /// Later occurrences overwrite earlier ones, and missing fields keep the key and value of the
  /// pair passed in. For example, reading only field 2 with value 9 into (5, 0) gives (5, 9).
  /// </summary>
  private static KeyValuePair<int, int> Read(KeyValuePair<int, int> item, ProtoReader reader)
  {
    int key = item.Key;
    int num = item.Value;
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          key = reader.ReadInt32();
        break;
        case 2:
          num = reader.ReadInt32();
        break;
        default:
          reader.SkipField();
        break;
      }
    return new KeyValuePair<int, int>(key, num);
  }

  /// <summary>
  /// Same null rule as the manifest-entry pair: only non-null strings are written, and both go out
  /// as length-delimited strings.
  /// </summary>
  private static void Write(KeyValuePair<string, string> obj, ProtoWriter writer)
  {
    if(obj.Key != null)
    {
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoWriter.WriteString(obj.Key, writer);
    }
    if(obj.Value != null)
    {
      ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoWriter.WriteString(obj.Value, writer);
    }
  }

  /// <summary>
  /// A null read does not clear either side; the key and value start from the incoming pair, and
  /// each present field replaces its side.
  /// </summary>
  private static KeyValuePair<string, string> Read(KeyValuePair<string, string> item, ProtoReader reader)
  {
    string key = item.Key;
    string str1 = item.Value;
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          string str2 = reader.ReadString();
          if(str2 != null)
            key = str2;
        break;
        case 2:
          string str3 = reader.ReadString();
          if(str3 != null)
            str1 = str3;
        break;
        default:
          reader.SkipField();
        break;
      }
    return new KeyValuePair<string, string>(key, str1);
  }
}
