/*
 * Decodes a protobuf-net stream into a RalroRo.TestClass instance, one field at a time, and merges
 * into an existing object when the caller passes one. The Read method loops over field headers and
 * branches on the field number. Scalar fields overwrite properties. Arrays are rebuilt with the
 * new items appended. Lists, hash sets and dictionaries are filled in place, or created and
 * assigned when the property is null. Nested values such as Vector2, Vector4, TestClassInner and
 * dictionary entries are each wrapped in StartSubItem and EndSubItem and passed to other Read
 * overloads of this partial class. The target object is created lazily and noted with the reader
 * before any field value is stored into it.
 */
using System;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Takes the instance to merge into (or null) and a reader positioned at the start of a
    /// TestClass message body, and returns the populated instance. When obj is non-null, that same
    /// reference is returned after its properties are updated. Fields absent from the stream keep
    /// their current values. On return the reader is past the last field of this message, because
    /// the loop ends only when ReadFieldHeader reports no further field.
    /// </summary>
    private static global::RalroRo.TestClass Read(global::RalroRo.TestClass obj, global::ProtoBuf.ProtoReader reader)
    {
    // Holds the decoded enum for field 1. It is declared outside the loop, but every defined case
    // of the inner switch assigns it just before it is stored. An undefined number is sent to
    // ThrowEnumException instead.
    global::ProtoBuf.WireType tmpFieldWireType = default(global::ProtoBuf.WireType);

        int num;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item is exhausted, which ends the loop. A field may appear more than once, and the
        // values of a repeated field may be split by other fields. Each occurrence reaches its
        // case again and merges with what earlier occurrences stored.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Scratch integer shared by all cases. Field 1 stores the raw enum number in it. The
            // repeated-field cases first store the current field number in it for
            // TryReadFieldHeader, then reuse it as the old array length and the copy offset.
            int enumVal;
            switch (num)
            {
                // Field 1 is a WireType enum encoded as a plain int32. Only the eight WireType
                // members named in the switch below are accepted; any other number is rejected
                // rather than cast.
                case 1:
                    // Every case begins with this guard. If no instance was supplied and none has
                    // been created yet, a TestClass is built with its parameterless constructor
                    // and passed to NoteObject, so the reader knows about the object before any
                    // nested data is read. Only the first field met creates it; later fields see
                    // obj as non-null.
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The raw number is read first and checked by the switch before it becomes an
                    // enum value, so an undefined WireType never reaches the property.
                    enumVal = reader.ReadInt32();
                    switch(enumVal)
                    {
                        case (int)global::ProtoBuf.WireType.None: tmpFieldWireType = global::ProtoBuf.WireType.None; break;
                        case (int)global::ProtoBuf.WireType.Variant: tmpFieldWireType = global::ProtoBuf.WireType.Variant; break;
                        case (int)global::ProtoBuf.WireType.Fixed64: tmpFieldWireType = global::ProtoBuf.WireType.Fixed64; break;
                        case (int)global::ProtoBuf.WireType.String: tmpFieldWireType = global::ProtoBuf.WireType.String; break;
                        case (int)global::ProtoBuf.WireType.StartGroup: tmpFieldWireType = global::ProtoBuf.WireType.StartGroup; break;
                        case (int)global::ProtoBuf.WireType.EndGroup: tmpFieldWireType = global::ProtoBuf.WireType.EndGroup; break;
                        case (int)global::ProtoBuf.WireType.Fixed32: tmpFieldWireType = global::ProtoBuf.WireType.Fixed32; break;
                        case (int)global::ProtoBuf.WireType.SignedVariant: tmpFieldWireType = global::ProtoBuf.WireType.SignedVariant; break;
                        // Values outside the listed members go to ThrowEnumException, together
                        // with the WireType type and the offending number, instead of being stored
                        // as an undefined enum value.
                        default: reader.ThrowEnumException(typeof(global::ProtoBuf.WireType), enumVal); break;
                    }
                    // Plain overwrite: if field 1 occurs twice in the stream, the later value
                    // replaces the earlier one.
                    obj.EnemyType = tmpFieldWireType;
                    break;
                case 2:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Field 2 is a single int32 stored directly, so if it repeats, the last
                    // occurrence wins.
                    int x9 = reader.ReadInt32();
                    obj.IntNotDefault = x9;
                    break;
                case 3:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Fields 3 and 4 are both 32-bit floats read with ReadSingle. They differ only
                    // in the property they update, and a later occurrence overwrites an earlier
                    // one.
                    float x8 = (float)reader.ReadSingle();
                    obj.FloatDefault = x8;
                    break;
                case 4:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    float x7 = (float)reader.ReadSingle();
                    obj.FloatNotDefault = x7;
                    break;
                case 5:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Fields 5 and 6 each read one length-delimited string.
                    string x6 = reader.ReadString();
                    // Guarded assignment: a null from ReadString leaves the property as it was,
                    // while any non-null string replaces it.
                    if (x6 != null) obj.StringDefault = x6;
                    break;
                case 6:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string x5 = reader.ReadString();
                    if (x5 != null) obj.StringNotDefault = x5;
                    break;
                case 7:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 7: Vector2 is a struct, so reading the property yields a copy. That
                    // copy is the starting value passed to the Vector2 overload of Read. The
                    // returned value has to be written back to the property further down, because
                    // changing the copy alone would not affect obj.
                    global::UnityEngine.Vector2 x4 = obj.Vector2Test;
                    // StartSubItem reads the nested message's length prefix (or group start) and
                    // limits the reader to that message. The token it returns must go to the
                    // matching EndSubItem, which closes the nested scope and returns the reader to
                    // the outer message. Every nested read in this method follows the same Start,
                    // Read, End order.
                    var token14 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The Vector2 overload receives the current property value as its starting
                    // value. Its result, not the local copy, is what gets stored.
                    global::UnityEngine.Vector2 x3 = Read(x4, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token14, reader);
                    global::UnityEngine.Vector2 x2 = x3;
                    // Write-back of the struct; without it the decoded components would be
                    // discarded along with the local copy.
                    obj.Vector2Test = x2;
                    }
                    break;
                case 8:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 8 is an int array. Arrays cannot grow, so the decoded items are first
                    // gathered in a temporary list. A new array is then built from the existing
                    // items followed by the new ones.
                    int[] x13 = obj.IntArray;
                    // A fresh temporary list is made for each occurrence of the field and gathers
                    // only that occurrence's values.
                    System.Collections.Generic.List<int> arrVal = new System.Collections.Generic.List<int>();
                    // Two encodings are accepted for repeated ints. A length-delimited wire type
                    // means packed form, where all values sit in one block. Any other wire type
                    // means each value carries its own field header.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        enumVal = reader.FieldNumber;
                        // Unpacked form: the outer loop already consumed the first value's header,
                        // so the do-while reads one value before asking for more.
                        // TryReadFieldHeader consumes the next header only when it has the same
                        // field number. Consecutive repeats are drained here, and a different
                        // field is left for the outer loop.
                        do {arrVal.Add(reader.ReadInt32());} while (reader.TryReadFieldHeader(enumVal));
                    }
                    else
                    {
                        var token13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Packed form: HasSubValue reports whether unread bytes remain in the
                        // block, and Variant names the element encoding. Values are read until the
                        // block is used up. An empty block adds no items but still leads to a new
                        // array of the old length below.
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            arrVal.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token13, reader);
                    }
                    int[] oldArr = x13;
                    // A null existing array counts as length zero, so the first occurrence creates
                    // an array holding only the new items.
                    int oldLen = x13 == null ? 0 : oldArr.Length;
                    enumVal = oldLen;
                    // Worked example: an existing array {1, 2} and new values 3 and 4 give oldLen
                    // 2 and a new array of length 4. The old items are copied to indexes 0 and 1
                    // and the list is copied from index 2, giving {1, 2, 3, 4}.
                    int[] newArr = new int[oldLen + arrVal.Count];
                    // Copying the old items is skipped when there are none, which also avoids
                    // calling CopyTo on a null array.
                    if(enumVal != 0) oldArr.CopyTo(newArr, 0);
                    // The list's items are written right after the old ones, starting at the
                    // offset held in enumVal.
                    arrVal.CopyTo(newArr, enumVal);
                    int[] x10 = newArr;
                    if (x10 != null) obj.IntArray = x10;
                    }
                    break;
                case 9:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 9 is a string array. Strings have no packed form, so only the
                    // one-header-per-value loop is used, followed by the same
                    // append-into-a-new-array step as field 8.
                    string[] x14 = obj.StringArray;
                    System.Collections.Generic.List<string> arrValstring = new System.Collections.Generic.List<string>();
                    enumVal = reader.FieldNumber;
                    // As in field 8's unpacked branch, the first string belongs to the header the
                    // outer loop consumed. Reading continues while the next header is also field
                    // 9.
                    do {arrValstring.Add(reader.ReadString());} while (reader.TryReadFieldHeader(enumVal));
                    string[] oldArrstring = x14;
                    int oldLenstring = x14 == null ? 0 : oldArrstring.Length;
                    enumVal = oldLenstring;
                    string[] newArrstring = new string[oldLenstring + arrValstring.Count];
                    if(enumVal != 0) oldArrstring.CopyTo(newArrstring, 0);
                    arrValstring.CopyTo(newArrstring, enumVal);
                    string[] x11 = newArrstring;
                    if (x11 != null) obj.StringArray = x11;
                    }
                    break;
                case 10:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 10 is a float array with the same packed and unpacked branches as
                    // field 8. Packed floats are fixed-width, so the HasSubValue check below names
                    // Fixed32 instead of Variant.
                    float[] x18 = obj.FloatArray;
                    System.Collections.Generic.List<float> arrVal0 = new System.Collections.Generic.List<float>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        enumVal = reader.FieldNumber;
                        do {arrVal0.Add(reader.ReadSingle());} while (reader.TryReadFieldHeader(enumVal));
                    }
                    else
                    {
                        var token18 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Fixed32 tells HasSubValue that each packed element takes a fixed four
                        // bytes rather than a variable-length integer.
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader))
                        {
                            arrVal0.Add(reader.ReadSingle());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token18, reader);
                    }
                    float[] oldArr0 = x18;
                    int oldLen0 = x18 == null ? 0 : oldArr0.Length;
                    enumVal = oldLen0;
                    float[] newArr0 = new float[oldLen0 + arrVal0.Count];
                    if(enumVal != 0) oldArr0.CopyTo(newArr0, 0);
                    arrVal0.CopyTo(newArr0, enumVal);
                    float[] x15 = newArr0;
                    if (x15 != null) obj.FloatArray = x15;
                    }
                    break;
                case 11:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    global::UnityEngine.Vector4[] x19 = obj.Vector4Array;
                    System.Collections.Generic.List<global::UnityEngine.Vector4> arrVal2 = new System.Collections.Generic.List<global::UnityEngine.Vector4>();
                    // Field 11: each Vector4 element is a separate sub-message with its own
                    // header. The loop therefore wraps every element in its own StartSubItem and
                    // EndSubItem pair.
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token19 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is decoded from default(Vector4), not from any entry of the
                        // existing array. Existing entries are kept as they are and the new ones
                        // are appended after them.
                        global::UnityEngine.Vector4 x22 = Read(default(global::UnityEngine.Vector4), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token19, reader);
                        arrVal2.Add(x22);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    global::UnityEngine.Vector4[] oldArr2 = x19;
                    int oldLen2 = x19 == null ? 0 : oldArr2.Length;
                    enumVal = oldLen2;
                    global::UnityEngine.Vector4[] newArr2 = new global::UnityEngine.Vector4[oldLen2 + arrVal2.Count];
                    if(enumVal != 0) oldArr2.CopyTo(newArr2, 0);
                    arrVal2.CopyTo(newArr2, enumVal);
                    global::UnityEngine.Vector4[] x16 = newArr2;
                    if (x16 != null) obj.Vector4Array = x16;
                    }
                    break;
                case 12:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 12 is an array of TestClassInner sub-messages, appended to any
                    // existing array in the same way as field 8.
                    global::RalroRo.TestClassInner[] x20 = obj.ClassArray;
                    System.Collections.Generic.List<global::RalroRo.TestClassInner> arrVal3 = new System.Collections.Generic.List<global::RalroRo.TestClassInner>();
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token20 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null asks the TestClassInner overload for a result per element
                        // without a starting instance. Entries of the existing array are not
                        // merged into; they are only kept ahead of the new ones.
                        global::RalroRo.TestClassInner x17 = Read((global::RalroRo.TestClassInner)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token20, reader);
                        arrVal3.Add(x17);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    global::RalroRo.TestClassInner[] oldArr3 = x20;
                    int oldLen3 = x20 == null ? 0 : oldArr3.Length;
                    enumVal = oldLen3;
                    global::RalroRo.TestClassInner[] newArr3 = new global::RalroRo.TestClassInner[oldLen3 + arrVal3.Count];
                    if(enumVal != 0) oldArr3.CopyTo(newArr3, 0);
                    arrVal3.CopyTo(newArr3, enumVal);
                    global::RalroRo.TestClassInner[] x12 = newArr3;
                    if (x12 != null) obj.ClassArray = x12;
                    }
                    break;
                case 13:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 13 is a list of strings. Unlike arrays, lists are filled in place: if
                    // the property already holds a list, the new strings are appended to that same
                    // list object.
                    System.Collections.Generic.List<string> x21 = obj.StringList;
                    // Remembers the list the property held before reading, possibly null, so the
                    // identity test below can tell whether a replacement list was created.
                    System.Collections.Generic.List<string> newValstring = x21;
                    if(object.ReferenceEquals(x21, null))
                    {
                        x21 = new System.Collections.Generic.List<string>();
                    }
                    enumVal = reader.FieldNumber;
                    do {x21.Add(reader.ReadString());} while (reader.TryReadFieldHeader(enumVal));
                    // Worked example: if StringList was null, newValstring is null, a new list is
                    // made and filled, the references differ, and the new list is assigned. If a
                    // list already existed, both references match, the result is null and the
                    // setter is skipped, because the items are already in the list the property
                    // holds.
                    newValstring = object.ReferenceEquals(newValstring, x21) ? null : x21;
                    if (newValstring != null) obj.StringList = newValstring;
                    }
                    break;
                case 14:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 14 is an int list that accepts both the packed and unpacked forms of
                    // field 8. Values are appended to the existing list or to a new one.
                    System.Collections.Generic.List<int> x25 = obj.IntList;
                    System.Collections.Generic.List<int> newValint = x25;
                    // A null property gets a new list here. newValint still holds null, which is
                    // how the later identity test detects the replacement.
                    if(object.ReferenceEquals(x25, null))
                    {
                        x25 = new System.Collections.Generic.List<int>();
                    }
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        enumVal = reader.FieldNumber;
                        do {x25.Add(reader.ReadInt32());} while (reader.TryReadFieldHeader(enumVal));
                    }
                    else
                    {
                        var token25 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            x25.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token25, reader);
                    }
                    // Same identity test as field 13: the setter runs only when a new list had to
                    // be created.
                    newValint = object.ReferenceEquals(newValint, x25) ? null : x25;
                    if (newValint != null) obj.IntList = newValint;
                    }
                    break;
                case 15:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 15 is a list of Vector4 sub-messages. Each one is decoded from a
                    // default value and appended to the existing or newly created list.
                    System.Collections.Generic.List<global::UnityEngine.Vector4> x29 = obj.Vector4List;
                    System.Collections.Generic.List<global::UnityEngine.Vector4> newValVector4 = x29;
                    if(object.ReferenceEquals(x29, null))
                    {
                        x29 = new System.Collections.Generic.List<global::UnityEngine.Vector4>();
                    }
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token29 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::UnityEngine.Vector4 x26 = Read(default(global::UnityEngine.Vector4), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token29, reader);
                        x29.Add(x26);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    newValVector4 = object.ReferenceEquals(newValVector4, x29) ? null : x29;
                    if (newValVector4 != null) obj.Vector4List = newValVector4;
                    }
                    break;
                case 16:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 16 is a list of TestClassInner with one sub-message per element.
                    // Existing items are left untouched and the new ones are appended after them.
                    System.Collections.Generic.List<global::RalroRo.TestClassInner> x31 = obj.ClassList;
                    System.Collections.Generic.List<global::RalroRo.TestClassInner> newValTestClassInner = x31;
                    if(object.ReferenceEquals(x31, null))
                    {
                        x31 = new System.Collections.Generic.List<global::RalroRo.TestClassInner>();
                    }
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token31 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::RalroRo.TestClassInner x27 = Read((global::RalroRo.TestClassInner)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token31, reader);
                        x31.Add(x27);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    newValTestClassInner = object.ReferenceEquals(newValTestClassInner, x31) ? null : x31;
                    if (newValTestClassInner != null) obj.ClassList = newValTestClassInner;
                    }
                    break;
                case 17:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 17 is a hash set of strings, filled in place like the lists.
                    System.Collections.Generic.HashSet<string> x34 = obj.StringHashSet;
                    System.Collections.Generic.HashSet<string> oldValHashSetstring = x34;
                    if(object.ReferenceEquals(x34, null))
                    {
                        x34 = new System.Collections.Generic.HashSet<string>();
                    }
                    enumVal = reader.FieldNumber;
                    // HashSet.Add ignores a value already in the set. Repeated strings in the
                    // stream, or strings the existing set already holds, do not increase the
                    // count; for example, entries a, b, a produce a set of two.
                    do { x34.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(enumVal));
                    // Same identity test as for the lists: the setter runs only when the property
                    // was null and a new set was created here.
                    System.Collections.Generic.HashSet<string> newValHashSetstring = object.ReferenceEquals(oldValHashSetstring, x34) ? null : x34;
                    if (newValHashSetstring != null) obj.StringHashSet = newValHashSetstring;
                    }
                    break;
                case 18:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.HashSet<int> x38 = obj.IntHashSet;
                    System.Collections.Generic.HashSet<int> oldValHashSetint = x38;
                    if(object.ReferenceEquals(x38, null))
                    {
                        x38 = new System.Collections.Generic.HashSet<int>();
                    }
                    // Field 18 is an int hash set that accepts the packed or unpacked form. Equal
                    // numbers collapse into one entry.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        enumVal = reader.FieldNumber;
                        do { x38.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(enumVal));
                    }
                    else
                    {
                        var token38 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            x38.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token38, reader);
                    }
                    System.Collections.Generic.HashSet<int> newValHashSetint = object.ReferenceEquals(oldValHashSetint, x38) ? null : x38;
                    if (newValHashSetint != null) obj.IntHashSet = newValHashSetint;
                    }
                    break;
                case 19:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 19 is a hash set of Vector4 values, each read from its own
                    // sub-message. Whether two values count as duplicates is decided by the set's
                    // default equality comparer for Vector4.
                    System.Collections.Generic.HashSet<global::UnityEngine.Vector4> x42 = obj.Vector4HashSet;
                    System.Collections.Generic.HashSet<global::UnityEngine.Vector4> oldValHashSetVector4 = x42;
                    if(object.ReferenceEquals(x42, null))
                    {
                        x42 = new System.Collections.Generic.HashSet<global::UnityEngine.Vector4>();
                    }
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token42 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::UnityEngine.Vector4 x39 = Read(default(global::UnityEngine.Vector4), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token42, reader);
                        x42.Add(x39);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    System.Collections.Generic.HashSet<global::UnityEngine.Vector4> newValHashSetVector4 = object.ReferenceEquals(oldValHashSetVector4, x42) ? null : x42;
                    if (newValHashSetVector4 != null) obj.Vector4HashSet = newValHashSetVector4;
                    }
                    break;
                case 20:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 20 is a hash set of TestClassInner. Whether two decoded instances
                    // count as duplicates depends on the set's default comparer for that type,
                    // which this method does not set.
                    System.Collections.Generic.HashSet<global::RalroRo.TestClassInner> x44 = obj.ClassHashSet;
                    System.Collections.Generic.HashSet<global::RalroRo.TestClassInner> oldValHashSetTestClassInner = x44;
                    if(object.ReferenceEquals(x44, null))
                    {
                        x44 = new System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>();
                    }
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token44 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::RalroRo.TestClassInner x40 = Read((global::RalroRo.TestClassInner)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token44, reader);
                        x44.Add(x40);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    System.Collections.Generic.HashSet<global::RalroRo.TestClassInner> newValHashSetTestClassInner = object.ReferenceEquals(oldValHashSetTestClassInner, x44) ? null : x44;
                    if (newValHashSetTestClassInner != null) obj.ClassHashSet = newValHashSetTestClassInner;
                    }
                    break;
                case 21:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 21 is a dictionary of int to int, filled in place, or created when the
                    // property is null. Each entry arrives as its own sub-message.
                    System.Collections.Generic.Dictionary<int, int> x46 = obj.DictionaryIntInt;
                    System.Collections.Generic.Dictionary<int, int> Value_DictionaryIntInt = x46;
                    if(object.ReferenceEquals(x46, null))
                    {
                        x46 = new System.Collections.Generic.Dictionary<int, int>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token46 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The KeyValuePair overload of Read receives a default pair and returns
                        // the decoded key and value of one entry. The sub-item scope keeps that
                        // read inside the entry's own bytes.
                        var kv46 = Read(default(System.Collections.Generic.KeyValuePair<int, int>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token46, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, int>>)x46).Add(kv46);
                    } while (reader.TryReadFieldHeader(enumVal));
                    // Adding through ICollection<KeyValuePair> calls the dictionary's Add, which
                    // throws ArgumentException when the key already exists. A key repeated in the
                    // stream, or one already in an existing dictionary, therefore aborts the read
                    // instead of overwriting. The identity test then assigns the dictionary only
                    // if it was created here.
                    Value_DictionaryIntInt = object.ReferenceEquals(Value_DictionaryIntInt, x46) ? null : x46;
                    if (Value_DictionaryIntInt != null) obj.DictionaryIntInt = Value_DictionaryIntInt;
                    }
                    break;
                case 22:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 22 is a string-to-string dictionary, with the same per-entry
                    // sub-message and duplicate-key rule as field 21.
                    System.Collections.Generic.Dictionary<string, string> x48 = obj.DictionaryStringString;
                    System.Collections.Generic.Dictionary<string, string> Value_DictionaryStringString = x48;
                    if(object.ReferenceEquals(x48, null))
                    {
                        x48 = new System.Collections.Generic.Dictionary<string, string>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token48 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv48 = Read(default(System.Collections.Generic.KeyValuePair<string, string>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token48, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, string>>)x48).Add(kv48);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryStringString = object.ReferenceEquals(Value_DictionaryStringString, x48) ? null : x48;
                    if (Value_DictionaryStringString != null) obj.DictionaryStringString = Value_DictionaryStringString;
                    }
                    break;
                case 23:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 23 is a dictionary with WireType keys and values. Decoding the enums
                    // of each entry is left to the KeyValuePair overload.
                    System.Collections.Generic.Dictionary<global::ProtoBuf.WireType, global::ProtoBuf.WireType> x50 = obj.DictionaryEnumEnum;
                    System.Collections.Generic.Dictionary<global::ProtoBuf.WireType, global::ProtoBuf.WireType> Value_DictionaryEnumEnum = x50;
                    if(object.ReferenceEquals(x50, null))
                    {
                        x50 = new System.Collections.Generic.Dictionary<global::ProtoBuf.WireType, global::ProtoBuf.WireType>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token50 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv50 = Read(default(System.Collections.Generic.KeyValuePair<global::ProtoBuf.WireType, global::ProtoBuf.WireType>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token50, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<global::ProtoBuf.WireType, global::ProtoBuf.WireType>>)x50).Add(kv50);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryEnumEnum = object.ReferenceEquals(Value_DictionaryEnumEnum, x50) ? null : x50;
                    if (Value_DictionaryEnumEnum != null) obj.DictionaryEnumEnum = Value_DictionaryEnumEnum;
                    }
                    break;
                case 24:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 24 has int keys and TestClassInner values. Each value comes from the
                    // pair overload; it is never merged into an entry already stored in the
                    // dictionary.
                    System.Collections.Generic.Dictionary<int, global::RalroRo.TestClassInner> x52 = obj.DictionaryIntClass;
                    System.Collections.Generic.Dictionary<int, global::RalroRo.TestClassInner> Value_DictionaryIntClass = x52;
                    if(object.ReferenceEquals(x52, null))
                    {
                        x52 = new System.Collections.Generic.Dictionary<int, global::RalroRo.TestClassInner>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token52 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv52 = Read(default(System.Collections.Generic.KeyValuePair<int, global::RalroRo.TestClassInner>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token52, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, global::RalroRo.TestClassInner>>)x52).Add(kv52);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryIntClass = object.ReferenceEquals(Value_DictionaryIntClass, x52) ? null : x52;
                    if (Value_DictionaryIntClass != null) obj.DictionaryIntClass = Value_DictionaryIntClass;
                    }
                    break;
                case 25:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 25 has TestClassInner keys and values. The duplicate-key check relies
                    // on the dictionary's default comparer for TestClassInner.
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner> x54 = obj.DictionaryClassClass;
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner> Value_DictionaryClassClass = x54;
                    if(object.ReferenceEquals(x54, null))
                    {
                        x54 = new System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token54 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv54 = Read(default(System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token54, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner>>)x54).Add(kv54);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryClassClass = object.ReferenceEquals(Value_DictionaryClassClass, x54) ? null : x54;
                    if (Value_DictionaryClassClass != null) obj.DictionaryClassClass = Value_DictionaryClassClass;
                    }
                    break;
                case 26:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Fields 26 to 28 have int keys whose values are themselves collections: an
                    // array, a list and a hash set. Each entry's whole value collection comes from
                    // the pair overload. An incoming key never merges into a collection already
                    // stored under it; it raises the duplicate-key exception instead.
                    System.Collections.Generic.Dictionary<int, int[]> x56 = obj.DictionaryIntIntArray;
                    System.Collections.Generic.Dictionary<int, int[]> Value_DictionaryIntIntArray = x56;
                    if(object.ReferenceEquals(x56, null))
                    {
                        x56 = new System.Collections.Generic.Dictionary<int, int[]>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token56 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv56 = Read(default(System.Collections.Generic.KeyValuePair<int, int[]>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token56, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, int[]>>)x56).Add(kv56);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryIntIntArray = object.ReferenceEquals(Value_DictionaryIntIntArray, x56) ? null : x56;
                    if (Value_DictionaryIntIntArray != null) obj.DictionaryIntIntArray = Value_DictionaryIntIntArray;
                    }
                    break;
                case 27:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>> x58 = obj.DictionaryIntIntList;
                    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>> Value_DictionaryIntIntList = x58;
                    if(object.ReferenceEquals(x58, null))
                    {
                        x58 = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token58 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv58 = Read(default(System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<int>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token58, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<int>>>)x58).Add(kv58);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryIntIntList = object.ReferenceEquals(Value_DictionaryIntIntList, x58) ? null : x58;
                    if (Value_DictionaryIntIntList != null) obj.DictionaryIntIntList = Value_DictionaryIntIntList;
                    }
                    break;
                case 28:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> x60 = obj.DictionaryIntIntHashSet;
                    System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> Value_DictionaryIntIntHashSet = x60;
                    if(object.ReferenceEquals(x60, null))
                    {
                        x60 = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token60 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv60 = Read(default(System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.HashSet<int>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token60, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.HashSet<int>>>)x60).Add(kv60);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryIntIntHashSet = object.ReferenceEquals(Value_DictionaryIntIntHashSet, x60) ? null : x60;
                    if (Value_DictionaryIntIntHashSet != null) obj.DictionaryIntIntHashSet = Value_DictionaryIntIntHashSet;
                    }
                    break;
                case 29:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Fields 29 to 31 repeat the shape of fields 26 to 28 with string keys, and
                    // follow the same whole-value and duplicate-key rules.
                    System.Collections.Generic.Dictionary<string, int[]> x62 = obj.DictionaryStringIntArray;
                    System.Collections.Generic.Dictionary<string, int[]> Value_DictionaryStringIntArray = x62;
                    if(object.ReferenceEquals(x62, null))
                    {
                        x62 = new System.Collections.Generic.Dictionary<string, int[]>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token62 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv62 = Read(default(System.Collections.Generic.KeyValuePair<string, int[]>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token62, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, int[]>>)x62).Add(kv62);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryStringIntArray = object.ReferenceEquals(Value_DictionaryStringIntArray, x62) ? null : x62;
                    if (Value_DictionaryStringIntArray != null) obj.DictionaryStringIntArray = Value_DictionaryStringIntArray;
                    }
                    break;
                case 30:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> x64 = obj.DictionaryStringIntList;
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> Value_DictionaryStringIntList = x64;
                    if(object.ReferenceEquals(x64, null))
                    {
                        x64 = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token64 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv64 = Read(default(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token64, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>>>)x64).Add(kv64);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryStringIntList = object.ReferenceEquals(Value_DictionaryStringIntList, x64) ? null : x64;
                    if (Value_DictionaryStringIntList != null) obj.DictionaryStringIntList = Value_DictionaryStringIntList;
                    }
                    break;
                case 31:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<int>> x66 = obj.DictionaryStringIntHashSet;
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<int>> Value_DictionaryStringIntHashSet = x66;
                    if(object.ReferenceEquals(x66, null))
                    {
                        x66 = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<int>>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token66 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv66 = Read(default(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.HashSet<int>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token66, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.HashSet<int>>>)x66).Add(kv66);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryStringIntHashSet = object.ReferenceEquals(Value_DictionaryStringIntHashSet, x66) ? null : x66;
                    if (Value_DictionaryStringIntHashSet != null) obj.DictionaryStringIntHashSet = Value_DictionaryStringIntHashSet;
                    }
                    break;
                case 32:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Fields 32 to 34 use TestClassInner keys with array, list and hash set values
                    // of TestClassInner. Each entry is again read whole.
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner[]> x68 = obj.DictionaryClassClassArray;
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner[]> Value_DictionaryClassClassArray = x68;
                    if(object.ReferenceEquals(x68, null))
                    {
                        x68 = new System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner[]>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token68 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv68 = Read(default(System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner[]>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token68, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, global::RalroRo.TestClassInner[]>>)x68).Add(kv68);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryClassClassArray = object.ReferenceEquals(Value_DictionaryClassClassArray, x68) ? null : x68;
                    if (Value_DictionaryClassClassArray != null) obj.DictionaryClassClassArray = Value_DictionaryClassClassArray;
                    }
                    break;
                case 33:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, System.Collections.Generic.List<global::RalroRo.TestClassInner>> x70 = obj.DictionaryClassClassList;
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, System.Collections.Generic.List<global::RalroRo.TestClassInner>> Value_DictionaryClassClassList = x70;
                    if(object.ReferenceEquals(x70, null))
                    {
                        x70 = new System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, System.Collections.Generic.List<global::RalroRo.TestClassInner>>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token70 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv70 = Read(default(System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, System.Collections.Generic.List<global::RalroRo.TestClassInner>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token70, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, System.Collections.Generic.List<global::RalroRo.TestClassInner>>>)x70).Add(kv70);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryClassClassList = object.ReferenceEquals(Value_DictionaryClassClassList, x70) ? null : x70;
                    if (Value_DictionaryClassClassList != null) obj.DictionaryClassClassList = Value_DictionaryClassClassList;
                    }
                    break;
                case 34:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>> x72 = obj.DictionaryClassClassHashSet;
                    System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>> Value_DictionaryClassClassHashSet = x72;
                    if(object.ReferenceEquals(x72, null))
                    {
                        x72 = new System.Collections.Generic.Dictionary<global::RalroRo.TestClassInner, System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>>();
                    }
                    enumVal = reader.FieldNumber;
                    do {
                        var token72 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var kv72 = Read(default(System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token72, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<global::RalroRo.TestClassInner, System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>>>)x72).Add(kv72);
                    } while (reader.TryReadFieldHeader(enumVal));
                    Value_DictionaryClassClassHashSet = object.ReferenceEquals(Value_DictionaryClassClassHashSet, x72) ? null : x72;
                    if (Value_DictionaryClassClassHashSet != null) obj.DictionaryClassClassHashSet = Value_DictionaryClassClassHashSet;
                    }
                    break;
                case 35:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 35 is a single TestClassInner sub-message. The current property value,
                    // possibly null, is passed to the TestClassInner overload, and its return
                    // value is taken as the result.
                    var token74 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::RalroRo.TestClassInner x71 = Read(obj.InheritanceClass, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token74, reader);
                    global::RalroRo.TestClassInner Value_InheritanceClass = x71;
                    // A null result keeps the current property value. Any other result is
                    // assigned, even when it is the same instance that was passed in.
                    if (Value_InheritanceClass != null) obj.InheritanceClass = Value_InheritanceClass;
                    }
                    break;
                case 36:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 36 is a TestClassInner array with the same append logic as field 12.
                    // Each element is read starting from null.
                    global::RalroRo.TestClassInner[] x76 = obj.InheritanceArray;
                    System.Collections.Generic.List<global::RalroRo.TestClassInner> arrVal76 = new System.Collections.Generic.List<global::RalroRo.TestClassInner>();
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token76 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::RalroRo.TestClassInner x73 = Read((global::RalroRo.TestClassInner)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token76, reader);
                        arrVal76.Add(x73);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    global::RalroRo.TestClassInner[] oldArr76 = x76;
                    int oldLen76 = x76 == null ? 0 : oldArr76.Length;
                    enumVal = oldLen76;
                    global::RalroRo.TestClassInner[] newArr76 = new global::RalroRo.TestClassInner[oldLen76 + arrVal76.Count];
                    if(enumVal != 0) oldArr76.CopyTo(newArr76, 0);
                    arrVal76.CopyTo(newArr76, enumVal);
                    global::RalroRo.TestClassInner[] Value_InheritanceArray = newArr76;
                    if (Value_InheritanceArray != null) obj.InheritanceArray = Value_InheritanceArray;
                    }
                    break;
                case 37:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 37 is a TestClassInner list, filled in place or created, in the same
                    // way as field 16.
                    System.Collections.Generic.List<global::RalroRo.TestClassInner> x79 = obj.InheritanceList;
                    System.Collections.Generic.List<global::RalroRo.TestClassInner> newValTestClassInner79 = x79;
                    if(object.ReferenceEquals(x79, null))
                    {
                        x79 = new System.Collections.Generic.List<global::RalroRo.TestClassInner>();
                    }
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token79 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::RalroRo.TestClassInner x75 = Read((global::RalroRo.TestClassInner)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token79, reader);
                        x79.Add(x75);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    newValTestClassInner79 = object.ReferenceEquals(newValTestClassInner79, x79) ? null : x79;
                    if (newValTestClassInner79 != null) obj.InheritanceList = newValTestClassInner79;
                    }
                    break;
                case 38:
                    if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                    // Field 38 is a TestClassInner hash set that matches field 20. The setter is
                    // called only for a newly created set.
                    System.Collections.Generic.HashSet<global::RalroRo.TestClassInner> x82 = obj.InheritanceHashSet;
                    System.Collections.Generic.HashSet<global::RalroRo.TestClassInner> oldValHashSetTestClassInner82 = x82;
                    if(object.ReferenceEquals(x82, null))
                    {
                        x82 = new System.Collections.Generic.HashSet<global::RalroRo.TestClassInner>();
                    }
                    enumVal = reader.FieldNumber;
                    do 
                    {
                        var token82 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::RalroRo.TestClassInner x78 = Read((global::RalroRo.TestClassInner)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token82, reader);
                        x82.Add(x78);
                    }
                    while (reader.TryReadFieldHeader(enumVal));
                    System.Collections.Generic.HashSet<global::RalroRo.TestClassInner> newValHashSetTestClassInner = object.ReferenceEquals(oldValHashSetTestClassInner82, x82) ? null : x82;
                    if (newValHashSetTestClassInner != null) obj.InheritanceHashSet = newValHashSetTestClassInner;
                    }
                    break;
                // Unknown field numbers are not errors. The object is still created if needed,
                // then SkipField consumes the field's payload according to its wire type, so the
                // loop can go on to the next header.
                default:
                    if(object.ReferenceEquals(obj, null)) {obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        // Handles an empty message: when the loop never entered a case, the instance is created
        // and noted here. As a result, whenever the method returns, it returns a non-null object.
        if(object.ReferenceEquals(obj, null)) { obj = new global::RalroRo.TestClass(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // This is the reference passed in when obj was non-null, and otherwise the instance
        // created during this call.
        return obj;
    }
}
