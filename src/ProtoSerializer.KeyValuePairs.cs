/*
 * Gives protobuf-net one Write and one Read overload for each key/value pair type. Each Write
 * passes the key and the value to a small field writer: WriteKey, WriteInner, WriteInts,
 * WriteInners or WriteWireType. Each Read gives ReadPair one delegate for the key and one for the
 * value, and ReadPair runs the header loop. Nested TestClassInner messages are framed here as
 * sub-items and filled by the class's TestClassInner Write and Read. Lists and sets are filled in
 * place, while arrays are rebuilt through Append on every read.
 */
using System.Collections.Generic;
using ProtoBuf;
using RalroRo;

/// <summary>
/// The pair writers and readers of TestClass's dictionaries (keys 77 to 88). As with the other
/// pairs, the key is field 1 and the value field 2; a collection value is a repeated field 2, one
/// header per item. An int key is always written, a null key, value or item is left out.
/// </summary>
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Both parts go through WriteWireType, which writes its header before it checks the value, so a
  /// pair of valid WireTypes always has both fields.
  /// </summary>
  private static void Write(KeyValuePair<WireType, WireType> obj, ProtoWriter writer)
  {
    WriteWireType(1, obj.Key, writer);
    WriteWireType(2, obj.Value, writer);
  }

  /// <summary>
  /// Each part is read by the Read overload that takes and returns a WireType, the overload the
  /// method group resolves to here.
  /// </summary>
  private static KeyValuePair<WireType, WireType> Read(KeyValuePair<WireType, WireType> item, ProtoReader reader)
  {
    return ReadPair<WireType, WireType>(item, reader, Read, Read);
  }

  /// <summary>
  /// A null TestClassInner value writes no field 2, so reading the pair back leaves the value as
  /// the incoming pair held it.
  /// </summary>
  private static void Write(KeyValuePair<int, TestClassInner> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInner(2, obj.Value, writer);
  }

  private static KeyValuePair<int, TestClassInner> Read(KeyValuePair<int, TestClassInner> item, ProtoReader reader)
  {
    // ReadInt32 ignores the key read so far, so if field 1 appears twice in one message, the later
    // one wins.
    return ReadPair<int, TestClassInner>(item, reader, (k, r) => r.ReadInt32(), ReadInner);
  }

  /// <summary>
  /// A null side drops its field, so a pair with both sides null writes an empty message.
  /// </summary>
  private static void Write(KeyValuePair<TestClassInner, TestClassInner> obj, ProtoWriter writer)
  {
    WriteInner(1, obj.Key, writer);
    WriteInner(2, obj.Value, writer);
  }

  private static KeyValuePair<TestClassInner, TestClassInner> Read(KeyValuePair<TestClassInner, TestClassInner> item, ProtoReader reader)
  {
    return ReadPair<TestClassInner, TestClassInner>(item, reader, ReadInner, ReadInner);
  }

  /// <summary>
  /// An empty array and a null array write the same bytes: no field 2 at all.
  /// </summary>
  private static void Write(KeyValuePair<int, int[]> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInts(obj.Value, writer);
  }

  private static KeyValuePair<int, int[]> Read(KeyValuePair<int, int[]> item, ProtoReader reader)
  {
    // Each field-2 run is read into a fresh list, and Append joins it after the array so far, so
    // runs separated by a field 1 still end up in one array.
    return ReadPair<int, int[]>(item, reader, (k, r) => r.ReadInt32(), (v, r) => Append(v, ReadInts(new List<int>(), r)));
  }

  /// <summary>
  /// The list's items go out in list order, one unpacked field 2 each.
  /// </summary>
  private static void Write(KeyValuePair<int, List<int>> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInts(obj.Value, writer);
  }

  private static KeyValuePair<int, List<int>> Read(KeyValuePair<int, List<int>> item, ProtoReader reader)
  {
    // A non-null incoming list is the one filled, so the caller sees that same list grow; a null
    // one is replaced by a new list.
    return ReadPair<int, List<int>>(item, reader, (k, r) => r.ReadInt32(), (v, r) => ReadInts(v ?? new List<int>(), r));
  }

  /// <summary>
  /// The set's items go out in its enumeration order.
  /// </summary>
  private static void Write(KeyValuePair<int, HashSet<int>> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInts(obj.Value, writer);
  }

  private static KeyValuePair<int, HashSet<int>> Read(KeyValuePair<int, HashSet<int>> item, ProtoReader reader)
  {
    // HashSet.Add drops duplicates, so the values 5, 5, 7 read back as a set of two.
    return ReadPair<int, HashSet<int>>(item, reader, (k, r) => r.ReadInt32(), (v, r) => ReadInts(v ?? new HashSet<int>(), r));
  }

  /// <summary>
  /// A null string key writes no field 1, unlike an int key.
  /// </summary>
  private static void Write(KeyValuePair<string, int[]> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInts(obj.Value, writer);
  }

  private static KeyValuePair<string, int[]> Read(KeyValuePair<string, int[]> item, ProtoReader reader)
  {
    return ReadPair<string, int[]>(item, reader, (k, r) => r.ReadString() ?? k, (v, r) => Append(v, ReadInts(new List<int>(), r)));
  }

  private static void Write(KeyValuePair<string, List<int>> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInts(obj.Value, writer);
  }

  private static KeyValuePair<string, List<int>> Read(KeyValuePair<string, List<int>> item, ProtoReader reader)
  {
    return ReadPair<string, List<int>>(item, reader, (k, r) => r.ReadString() ?? k, (v, r) => ReadInts(v ?? new List<int>(), r));
  }

  private static void Write(KeyValuePair<string, HashSet<int>> obj, ProtoWriter writer)
  {
    WriteKey(obj.Key, writer);
    WriteInts(obj.Value, writer);
  }

  private static KeyValuePair<string, HashSet<int>> Read(KeyValuePair<string, HashSet<int>> item, ProtoReader reader)
  {
    return ReadPair<string, HashSet<int>>(item, reader, (k, r) => r.ReadString() ?? k, (v, r) => ReadInts(v ?? new HashSet<int>(), r));
  }

  /// <summary>
  /// Null items in the array are dropped by WriteInner, so [a, null, b] writes two field-2 messages
  /// and reads back as [a, b].
  /// </summary>
  private static void Write(KeyValuePair<TestClassInner, TestClassInner[]> obj, ProtoWriter writer)
  {
    WriteInner(1, obj.Key, writer);
    WriteInners(obj.Value, writer);
  }

  private static KeyValuePair<TestClassInner, TestClassInner[]> Read(KeyValuePair<TestClassInner, TestClassInner[]> item, ProtoReader reader)
  {
    // Items take the same append-into-a-new-array path as the int arrays.
    return ReadPair<TestClassInner, TestClassInner[]>(item, reader, ReadInner, (v, r) => Append(v, ReadInners(new List<TestClassInner>(), r)));
  }

  private static void Write(KeyValuePair<TestClassInner, List<TestClassInner>> obj, ProtoWriter writer)
  {
    WriteInner(1, obj.Key, writer);
    WriteInners(obj.Value, writer);
  }

  private static KeyValuePair<TestClassInner, List<TestClassInner>> Read(KeyValuePair<TestClassInner, List<TestClassInner>> item, ProtoReader reader)
  {
    // The TestClassInner list is filled in place, the same way the int lists are.
    return ReadPair<TestClassInner, List<TestClassInner>>(item, reader, ReadInner, (v, r) => ReadInners(v ?? new List<TestClassInner>(), r));
  }

  /// <summary>
  /// A HashSet's enumeration order sets the order of the field-2 entries, so two equal sets built
  /// differently may serialize to different bytes.
  /// </summary>
  private static void Write(KeyValuePair<TestClassInner, HashSet<TestClassInner>> obj, ProtoWriter writer)
  {
    WriteInner(1, obj.Key, writer);
    WriteInners(obj.Value, writer);
  }

  /// <summary>
  /// The incoming pair seeds the result; a field absent from the data keeps its part, and unknown
  /// fields are skipped.
  /// </summary>
  private static KeyValuePair<TKey, TValue> ReadPair<TKey, TValue>(KeyValuePair<TKey, TValue> item, ProtoReader reader, System.Func<TKey, ProtoReader, TKey> readKey, System.Func<TValue, ProtoReader, TValue> readValue)
  {
    // KeyValuePair is read-only, so the parts are copied out, updated, and put back together in a
    // new pair at the end.
    TKey key = item.Key;
    TValue value = item.Value;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends the
    // loop.
    while(reader.ReadFieldHeader() > 0)
      switch(reader.FieldNumber)
      {
        case 1:
          // Each call gets the key read so far, so a repeated field 1 overwrites it or merges into
          // it, depending on the key reader.
          key = readKey(key, reader);
        break;
        case 2:
          // The value readers get the value so far, so several field-2 runs add up instead of
          // replacing each other.
          value = readValue(value, reader);
        break;
        default:
          // Any field number other than 1 or 2 is skipped whole, which keeps the reader aligned on
          // the next header.
          reader.SkipField();
        break;
      }
    // The incoming pair is left as it was; the caller must use this result.
    return new KeyValuePair<TKey, TValue>(key, value);
  }

  /// <summary>
  /// Only the values 0 to 5, -1 and 8 have a wire number; any other throws.
  /// </summary>
  private static void WriteWireType(int field, WireType value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(field, WireType.Variant, writer);
    switch(value)
    {
      case WireType.None:
      case WireType.Variant:
      case WireType.Fixed64:
      case WireType.String:
      case WireType.StartGroup:
      case WireType.EndGroup:
      case WireType.Fixed32:
      case WireType.SignedVariant:
        // The enum goes out as its int value: String is 2 and SignedVariant is 8, while None is
        // -1, which as an int32 varint takes ten bytes.
        ProtoWriter.WriteInt32((int) value, writer);
      break;
      default:
        // ThrowEnumException throws, so the break after it is never reached.
        ProtoWriter.ThrowEnumException(writer, (object) value);
      break;
    }
  }

  private static void WriteKey(int key, ProtoWriter writer)
  {
    // A negative key also takes ten bytes on the wire, as any negative int32 varint does.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(key, writer);
  }

  private static void WriteKey(string key, ProtoWriter writer)
  {
    // A null key writes nothing, so on reading, the key stays as the incoming pair had it.
    if(key != null)
    {
      // Strings are length-delimited, which is why the header uses WireType.String.
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(key, writer);
    }
  }

  /// <summary>
  /// A nested message through the subtype-aware TestClassInner writer.
  /// </summary>
  private static void WriteInner(int field, TestClassInner value, ProtoWriter writer)
  {
    if(value != null)
    {
      ProtoWriter.WriteFieldHeader(field, WireType.String, writer);
      // StartSubItem opens a length-prefixed block, and EndSubItem fills in the length once Write
      // has put out the fields.
      SubItemToken token = ProtoWriter.StartSubItem(null, writer);
      Write(value, writer);
      // The token must be passed back here; without this call the block's length is never closed,
      // and the framing of every later field is wrong.
      ProtoWriter.EndSubItem(token, writer);
    }
  }

  private static void WriteInts(IEnumerable<int> values, ProtoWriter writer)
  {
    if(values != null)
      foreach(int value in values)
      {
        // One header per value, unpacked: the values 1, 2 and 3 take six bytes, a one-byte header
        // (16) and a one-byte value each.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
  }

  private static void WriteInners(IEnumerable<TestClassInner> values, ProtoWriter writer)
  {
    // Each item is its own field-2 message; messages are never packed the way scalar runs can be.
    if(values != null)
      foreach(TestClassInner value in values)
        WriteInner(2, value, writer);
  }

  /// <summary>
  /// The nested fields merge into value; the result replaces it only when it is non-null.
  /// </summary>
  private static TestClassInner ReadInner(TestClassInner value, ProtoReader reader)
  {
    // StartSubItem reads the length prefix and limits the reader to the block; EndSubItem below
    // restores the outer limit.
    SubItemToken token = ProtoReader.StartSubItem(reader);
    TestClassInner read = Read(value, reader);
    ProtoReader.EndSubItem(token, reader);
    return read ?? value;
  }

  /// <summary>
  /// Adds a packed block, or a run of unpacked values under the current field number, to values.
  /// </summary>
  private static T ReadInts<T>(T values, ProtoReader reader) where T : ICollection<int>
  {
    // A String wire type on an int field marks a packed block: one length, then the varints back
    // to back.
    if (reader.WireType == WireType.String)
    {
      SubItemToken token = ProtoReader.StartSubItem(reader);
      // HasSubValue stays true while bytes remain in the block, so a three-byte block holding 1, 2
      // and 3 adds three values.
      while (ProtoReader.HasSubValue(WireType.Variant, reader))
        values.Add(reader.ReadInt32());
      ProtoReader.EndSubItem(token, reader);
    }
    else
    {
      // The field number is kept so that the loop continues only over further headers of this same
      // field.
      int num = reader.FieldNumber;
      // ReadPair has already read the first header, so a value is read before the next header is
      // looked for.
      do
      {
        values.Add(reader.ReadInt32());
      } while (reader.TryReadFieldHeader(num));
    }
    // Returns the collection it was given, now filled, so the list and set readers change the
    // caller's collection.
    return values;
  }

  private static T ReadInners<T>(T values, ProtoReader reader) where T : ICollection<TestClassInner>
  {
    // A whole run of field-2 headers is used up here, so ReadPair's loop next sees a different
    // field or the end.
    int num = reader.FieldNumber;
    do
    {
      // Each item starts from null, so no item merges into an object that already exists.
      values.Add(ReadInner(null, reader));
    } while (reader.TryReadFieldHeader(num));
    return values;
  }

  /// <summary>
  /// The items read go after the existing ones, in a new array.
  /// </summary>
  private static T[] Append<T>(T[] existing, List<T> read)
  {
    // Old items go first: an existing [1, 2] and a read [3] give [1, 2, 3].
    if (existing != null)
      read.InsertRange(0, existing);
    // Always a new array: when existing is null, an empty packed block gives an empty array, not
    // null.
    return read.ToArray();
  }
}
