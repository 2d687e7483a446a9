/*
 * Hand-written protobuf-net encode and decode routines for three settings types, plus an encoder
 * for a large test type, all inside ProtoSerializer, a TypeModel. Each Write first rejects
 * subclass instances. It then emits fields in ascending field-number order and leaves out null
 * strings, zero numbers and false flags where the code checks for them, so default values cost no
 * bytes. Each Read loops over field headers until the reader reports the end of the message. It
 * creates the target object only when it first needs it, registers it with NoteObject, assigns the
 * fields it recognizes and skips the rest. The methods share no state of their own; only the
 * writer or reader passed in carries position, and nested values are bracketed by
 * StartSubItem/EndSubItem calls that must pair up.
 */
using ProtoBuf;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Encodes a ComponentSettings as fields 1 to 6. Strings are written only when non-null,
    /// AppBuild only when non-zero and IsGameScriptsInPluginsFolder only when true, so an instance
    /// holding all defaults writes no bytes at all. The field numbers and wire types here must stay
    /// identical to the ones the Read below dispatches on, or values will land in the wrong
    /// properties.
    /// </summary>
    private static void Write(RalroRo.ComponentSettings obj, ProtoBuf.ProtoWriter writer) {
        // Only the six members of ComponentSettings itself are written here, so an instance of a
        // derived type is reported through ThrowUnexpectedSubtype instead of being encoded
        // partially.
        if ((obj.GetType() != typeof(RalroRo.ComponentSettings))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RalroRo.ComponentSettings), obj.GetType());
        }
        string val = obj.AndroidStoreID;
        // The empty branch means a null string emits nothing. An empty string is not null, so it
        // still gets a header followed by a zero-length payload.
        if ((val == null)) {
        }
        else {
            // WireType.String is protobuf's length-delimited type. The header combines field
            // number 1 with that wire type, and WriteString then writes the byte length and the
            // UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        val = obj.iOSStoreID;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        // Only equality with zero is tested. For example, AppBuild 0 writes nothing, 42 writes a
        // field-3 varint header and then 42, and negative values are written as well.
        int num = obj.AppBuild;
        if ((num != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // False is never written. On reading, an absent field 4 leaves the property at whatever
        // the new or caller-supplied object already holds.
        bool bVal = obj.IsGameScriptsInPluginsFolder;
        if (bVal) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(bVal, writer);
        }
        // AppVersion and AppName follow the same null-skip rule as the store identifiers, under
        // fields 5 and 6.
        val = obj.AppVersion;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        val = obj.AppName;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
    }
    
    /// <summary>
    /// Merges one message into obj, or into a new instance when obj is null, and returns that
    /// instance. Each recognized field overwrites its property, unknown fields are skipped, and
    /// properties whose fields never appear keep their current values, so passing an existing
    /// object updates it rather than replacing it.
    /// </summary>
    private static RalroRo.ComponentSettings Read(RalroRo.ComponentSettings obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, and zero or less ends the loop at the end
        // of the message. Fields may arrive in any order, and a number that appears twice simply
        // overwrites the earlier value.
        while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            string strVal;
            if ((fieldNumber == 1)) {
                // Creation waits for the first field so that a caller-supplied obj is reused.
                // NoteObject registers the new instance with the reader before any member is
                // filled. This block is repeated in every branch because any field, even an
                // unknown one, may be the first one read.
                if ((obj == null)) {
                    RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                // A null result from ReadString leaves the previous AndroidStoreID in place rather
                // than clearing it.
                strVal = reader.ReadString();
                if ((strVal != null)) {
                    obj.AndroidStoreID = strVal;
                }
                continue;
            }
            if ((fieldNumber == 2)) {
                if ((obj == null)) {
                    RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                // Same null guard as field 1. A missing or null field-2 value never erases an
                // iOSStoreID already set on a passed-in object.
                strVal = reader.ReadString();
                if ((strVal != null)) {
                    obj.iOSStoreID = strVal;
                }
                continue;
            }
            if ((fieldNumber == 3)) {
                if ((obj == null)) {
                    RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                // Unlike the strings, the int is assigned without a check, so a field-3 entry
                // always replaces AppBuild, including with zero.
                int val = reader.ReadInt32();
                obj.AppBuild = val;
                continue;
            }
            if ((fieldNumber == 4)) {
                if ((obj == null)) {
                    RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                // Booleans are assigned directly. A field-4 entry carrying false resets a
                // previously true flag, even though this type's own writer never emits false.
                bool bVal = reader.ReadBoolean();
                obj.IsGameScriptsInPluginsFolder = bVal;
                continue;
            }
            if ((fieldNumber == 5)) {
                if ((obj == null)) {
                    RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                strVal = reader.ReadString();
                if ((strVal != null)) {
                    obj.AppVersion = strVal;
                }
                continue;
            }
            if ((fieldNumber == 6)) {
                if ((obj == null)) {
                    RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                strVal = reader.ReadString();
                if ((strVal != null)) {
                    obj.AppName = strVal;
                }
                continue;
            }
            // An unknown field number still forces creation before SkipField consumes its payload.
            // A message holding only unrecognized fields therefore returns a fresh instance rather
            // than null.
            if ((obj == null)) {
                RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
                ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                obj = new_obj;
            }
            reader.SkipField();
        }
        // Reached when the message contained no fields and obj came in null. The result is then a
        // default-constructed instance, so this method does not return null in any case.
        if ((obj == null)) {
            RalroRo.ComponentSettings new_obj = new RalroRo.ComponentSettings();
            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
            obj = new_obj;
        }
        return obj;
    }
    
    /// <summary>
    /// Encodes a TestFairyProxySettings with IsEnabled and AllowedInEditor as fields 1 and 2 on
    /// every call, with no default check. AppToken goes to field 3 only when non-null. A default
    /// instance therefore still produces two headers with their boolean payloads.
    /// </summary>
    private static void Write(TestFairyProxySettings obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(TestFairyProxySettings))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TestFairyProxySettings), obj.GetType());
        }
        bool bVal = obj.IsEnabled;
        // Written even when false, unlike the flag in the ComponentSettings writer. Every message
        // from this method carries explicit values for fields 1 and 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(bVal, writer);
        bVal = obj.AllowedInEditor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(bVal, writer);
        string val = obj.AppToken;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
    }
    
    /// <summary>
    /// Uses the same merge rules as the ComponentSettings reader. The object is created lazily with
    /// NoteObject on the first field, fields 1 to 3 map to the three properties, anything else is
    /// skipped, and an empty message with a null obj yields a default instance.
    /// </summary>
    private static TestFairyProxySettings Read(TestFairyProxySettings obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            bool bVal;
            if ((fieldNumber == 1)) {
                if ((obj == null)) {
                    TestFairyProxySettings new_obj = new TestFairyProxySettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                // Assigned without a check, so a field-1 entry with false turns off an IsEnabled
                // that was true on a passed-in object.
                bVal = reader.ReadBoolean();
                obj.IsEnabled = bVal;
                continue;
            }
            if ((fieldNumber == 2)) {
                if ((obj == null)) {
                    TestFairyProxySettings new_obj = new TestFairyProxySettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                bVal = reader.ReadBoolean();
                obj.AllowedInEditor = bVal;
                continue;
            }
            if ((fieldNumber == 3)) {
                if ((obj == null)) {
                    TestFairyProxySettings new_obj = new TestFairyProxySettings();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                string strVal = reader.ReadString();
                // A null read leaves AppToken unchanged, the same guard as the other string
                // fields.
                if ((strVal != null)) {
                    obj.AppToken = strVal;
                }
                continue;
            }
            // As in the other readers, an unrecognized field still guarantees an instance exists
            // before its payload is skipped.
            if ((obj == null)) {
                TestFairyProxySettings new_obj = new TestFairyProxySettings();
                ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                obj = new_obj;
            }
            reader.SkipField();
        }
        if ((obj == null)) {
            TestFairyProxySettings new_obj = new TestFairyProxySettings();
            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
            obj = new_obj;
        }
        return obj;
    }
    
    /// <summary>
    /// Encodes a RateHelper. RatedVersion becomes field 1 when non-null and CurrentEventCount
    /// becomes field 2 when non-zero, so a helper with a null version and a zero count writes
    /// nothing.
    /// </summary>
    private static void Write(RateHelper obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(RateHelper))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RateHelper), obj.GetType());
        }
        string val = obj.RatedVersion;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        // A negative count is non-zero and is written. WriteInt32 encodes negatives as a ten-byte
        // varint, since they are sign-extended to 64 bits.
        int num = obj.CurrentEventCount;
        if ((num != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
    }
    
    /// <summary>
    /// Reads fields 1 and 2 back into RatedVersion and CurrentEventCount. It follows the same
    /// lazy-create, skip-unknown and non-null-result rules as the readers above.
    /// </summary>
    private static RateHelper Read(RateHelper obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            string strVal;
            if ((fieldNumber == 1)) {
                if ((obj == null)) {
                    RateHelper new_obj = new RateHelper();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                strVal = reader.ReadString();
                if ((strVal != null)) {
                    obj.RatedVersion = strVal;
                }
                continue;
            }
            if ((fieldNumber == 2)) {
                if ((obj == null)) {
                    RateHelper new_obj = new RateHelper();
                    ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                    obj = new_obj;
                }
                // Repeated entries overwrite one another. For example, a stream holding field 2
                // twice, first 3 and then 7, ends with CurrentEventCount 7.
                int val = reader.ReadInt32();
                obj.CurrentEventCount = val;
                continue;
            }
            if ((obj == null)) {
                RateHelper new_obj = new RateHelper();
                ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                obj = new_obj;
            }
            reader.SkipField();
        }
        if ((obj == null)) {
            RateHelper new_obj = new RateHelper();
            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
            obj = new_obj;
        }
        return obj;
    }
    
    /// <summary>
    /// Encodes a TestClass as field numbers 1 to 38 in ascending order. Scalars skip their zero
    /// value, and strings and collections skip null. Structs, class instances and dictionary pairs
    /// become nested messages through other Write overloads wrapped in StartSubItem/EndSubItem.
    /// Every collection element gets its own header, with no packed encoding. Any renumbering here
    /// must be mirrored wherever TestClass messages are decoded.
    /// </summary>
    private static void Write(RalroRo.TestClass obj, ProtoBuf.ProtoWriter writer) {
        // The exact-type check means a subclass of TestClass is rejected even though its base
        // members could be written.
        if ((obj.GetType() != typeof(RalroRo.TestClass))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RalroRo.TestClass), obj.GetType());
        }
        WireType enemyType = obj.EnemyType;
        // EnemyType is a WireType-typed enum. A value equal to zero is omitted. Any other value
        // gets a field-1 varint header followed by the integer the switch picks.
        if ((enemyType != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Each named member maps to a fixed integer; for example, Fixed32 is written as 5 and
            // SignedVariant as 8. A value that matches no case, such as an arbitrary integer cast
            // to the enum, reaches ThrowEnumException. That throw happens after the field-1 header
            // has already been written.
            switch (enemyType) {
                case WireType.None:
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case WireType.Variant:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case WireType.Fixed64:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case WireType.String:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case WireType.StartGroup:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case WireType.EndGroup:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case WireType.Fixed32:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case WireType.SignedVariant:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, enemyType);
                    break;
            }
        }
        int num = obj.IntNotDefault;
        if ((num != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Floats are compared with zero: 0f and -0f both compare equal and are omitted, while NaN
        // compares unequal and is written. Fixed32 is the four-byte wire type that WriteSingle
        // produces.
        float floatVal = obj.FloatDefault;
        if ((floatVal != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(floatVal, writer);
        }
        // Same zero-skip rule for field 4. FloatDefault and FloatNotDefault are encoded
        // identically here, whatever their initial values are.
        floatVal = obj.FloatNotDefault;
        if ((floatVal != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(floatVal, writer);
        }
        // StringDefault and StringNotDefault both use the null-skip rule, as fields 5 and 6.
        string val = obj.StringDefault;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        val = obj.StringNotDefault;
        if ((val == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        // Vector2 is a struct, so there is no null or default check and field 7 is always present,
        // even for a zero vector. StartSubItem receives null because there is no reference object
        // to hand over. The token it returns must go back to EndSubItem after the nested Write,
        // which closes the length-delimited message.
        UnityEngine.Vector2 vector2Val = obj.Vector2Test;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(vector2Val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        // Arrays become repeated fields, with one field-8 header per element. For example, the
        // array [0, 5] emits two entries; zero elements are not skipped. A null array and an empty
        // array both write nothing.
        int[] intVals = obj.IntArray;
        if ((intVals == null)) {
        }
        else {
            int arrayLength = intVals.Length;
            for (int i = 0; (i < arrayLength); i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                int itm = intVals[i];
                ProtoBuf.ProtoWriter.WriteInt32(itm, writer);
            }
        }
        // Null elements are dropped. For example, {"a", null, "b"} produces two field-9 entries,
        // so element positions are not preserved across a null.
        string[] strVals = obj.StringArray;
        if ((strVals == null)) {
        }
        else {
            int arrayLength = strVals.Length;
            for (int i = 0; (i < arrayLength); i++) {
                string itm = strVals[i];
                if ((itm == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(itm, writer);
                }
            }
        }
        // Every float element is written, zeros and NaN included, each as a Fixed32 field-10
        // entry.
        float[] floatVals = obj.FloatArray;
        if ((floatVals == null)) {
        }
        else {
            int arrayLength = floatVals.Length;
            for (int i = 0; (i < arrayLength); i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
                float itm = floatVals[i];
                ProtoBuf.ProtoWriter.WriteSingle(itm, writer);
            }
        }
        // Each Vector4 element is its own length-delimited field-11 message. The token variable is
        // reused, so every StartSubItem must be matched by its EndSubItem before the next element
        // begins.
        UnityEngine.Vector4[] vectorVals = obj.Vector4Array;
        if ((vectorVals == null)) {
        }
        else {
            int arrayLength = vectorVals.Length;
            for (int i = 0; (i < arrayLength); i++) {
                UnityEngine.Vector4 itm = vectorVals[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(itm, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // For class elements the instance itself is passed to StartSubItem, unlike the struct
        // cases, which pass null. protobuf-net uses that instance in its recursion checks. Null
        // entries are skipped, so fewer than Length entries may be written.
        RalroRo.TestClassInner[] classVals = obj.ClassArray;
        if ((classVals == null)) {
        }
        else {
            int arrayLength = classVals.Length;
            for (int i = 0; (i < arrayLength); i++) {
                RalroRo.TestClassInner itm = classVals[i];
                if ((itm == null)) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(itm, writer);
                    Write(itm, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Lists and sets are walked with their struct enumerators inside try/finally, the expanded
        // form of foreach. The enumerator is disposed even if a write throws, and changing the
        // collection during the walk makes MoveNext throw.
        System.Collections.Generic.List<string> stringList = obj.StringList;
        if ((stringList == null)) {
        }
        else {
            System.Collections.Generic.List<string>.Enumerator enumerator = stringList.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    string item = enumerator.Current;
                    // Each list item gets its own field-13 header, and stream order follows list
                    // order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Like the int array, every item of IntList is written, zero included, under field 14.
        System.Collections.Generic.List<int> intList = obj.IntList;
        if ((intList == null)) {
        }
        else {
            System.Collections.Generic.List<int>.Enumerator enumerator = intList.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    int item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Vector4 list items use the same nested-message shape as the Vector4 array, under field
        // 15, with null as the sub-item object.
        System.Collections.Generic.List<UnityEngine.Vector4> vectorList = obj.Vector4List;
        if ((vectorList == null)) {
        }
        else {
            System.Collections.Generic.List<UnityEngine.Vector4>.Enumerator enumerator = vectorList.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    UnityEngine.Vector4 item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // List items of TestClassInner pass the instance to StartSubItem, like the class array,
        // under field 16.
        System.Collections.Generic.List<RalroRo.TestClassInner> classList = obj.ClassList;
        if ((classList == null)) {
        }
        else {
            System.Collections.Generic.List<RalroRo.TestClassInner>.Enumerator enumerator = classList.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    RalroRo.TestClassInner item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Entries follow the set's own enumeration order, which HashSet does not tie to insertion
        // or sort order. Each distinct string appears once because the set cannot hold duplicates.
        System.Collections.Generic.HashSet<string> stringHashSet = obj.StringHashSet;
        if ((stringHashSet == null)) {
        }
        else {
            System.Collections.Generic.HashSet<string>.Enumerator enumerator = stringHashSet.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    string item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Only the set as a whole is checked for null; element values such as zero are written as
        // field-18 varints.
        System.Collections.Generic.HashSet<int> intHashSet = obj.IntHashSet;
        if ((intHashSet == null)) {
        }
        else {
            System.Collections.Generic.HashSet<int>.Enumerator enumerator = intHashSet.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    int item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Vector4 set items are nested messages under field 19, with null handed to StartSubItem
        // as for the other struct collections.
        System.Collections.Generic.HashSet<UnityEngine.Vector4> vectorHashSet = obj.Vector4HashSet;
        if ((vectorHashSet == null)) {
        }
        else {
            System.Collections.Generic.HashSet<UnityEngine.Vector4>.Enumerator enumerator = vectorHashSet.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    UnityEngine.Vector4 item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Class set items pass their instance to StartSubItem, under field 20.
        System.Collections.Generic.HashSet<RalroRo.TestClassInner> classHashSet = obj.ClassHashSet;
        if ((classHashSet == null)) {
        }
        else {
            System.Collections.Generic.HashSet<RalroRo.TestClassInner>.Enumerator enumerator = classHashSet.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    RalroRo.TestClassInner item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Each dictionary pair becomes one length-delimited field-21 message produced by the
        // KeyValuePair<int, int> overload of Write. For example, three pairs yield three field-21
        // entries. A null or empty dictionary writes nothing. KeyValuePair is a struct, which is
        // why null goes to StartSubItem.
        System.Collections.Generic.Dictionary<int, int> keyValuePairs = obj.DictionaryIntInt;
        if ((keyValuePairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<int, int>.Enumerator enumerator = keyValuePairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<int, int> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // The same pair shape is used for string keys and values under field 22, with entries
        // following dictionary enumeration order.
        System.Collections.Generic.Dictionary<string, string> stringStringPairs = obj.DictionaryStringString;
        if ((stringStringPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator = stringStringPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<string, string> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Pairs of the WireType-typed enum go under field 23 through their own KeyValuePair
        // overload.
        System.Collections.Generic.Dictionary<WireType, WireType> enumEnumPairs = obj.DictionaryEnumEnum;
        if ((enumEnumPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<WireType, WireType>.Enumerator enumerator = enumEnumPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<WireType, WireType> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // null is still passed to StartSubItem here even though the value is a class, because the
        // nested message is the KeyValuePair struct rather than the TestClassInner value.
        System.Collections.Generic.Dictionary<int, RalroRo.TestClassInner> intClassPairs = obj.DictionaryIntClass;
        if ((intClassPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<int, RalroRo.TestClassInner>.Enumerator enumerator = intClassPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<int, RalroRo.TestClassInner> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Class-to-class pairs go under field 25, using the same struct-pair wrapping.
        System.Collections.Generic.Dictionary<RalroRo.TestClassInner, RalroRo.TestClassInner> classClassPairs = obj.DictionaryClassClass;
        if ((classClassPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<RalroRo.TestClassInner, RalroRo.TestClassInner>.Enumerator enumerator = classClassPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, RalroRo.TestClassInner> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // For fields 26 to 34 the dictionary values are collections. The inner array, list or set
        // is encoded inside each pair's own nested message by the matching Write overload, so each
        // pair remains one outer entry.
        System.Collections.Generic.Dictionary<int, int[]> intIntArrayPairs = obj.DictionaryIntIntArray;
        if ((intIntArrayPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<int, int[]>.Enumerator enumerator = intIntArrayPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<int, int[]> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Int keys with List<int> values go under field 27.
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>> intIntListPairs = obj.DictionaryIntIntList;
        if ((intIntListPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>.Enumerator enumerator = intIntListPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<int>> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Int keys with HashSet<int> values go under field 28.
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> intIntHashSetPairs = obj.DictionaryIntIntHashSet;
        if ((intIntHashSetPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>>.Enumerator enumerator = intIntHashSetPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.HashSet<int>> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // String keys with int[] values go under field 29.
        System.Collections.Generic.Dictionary<string, int[]> stringIntArrayPairs = obj.DictionaryStringIntArray;
        if ((stringIntArrayPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<string, int[]>.Enumerator enumerator = stringIntArrayPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<string, int[]> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // String keys with List<int> values go under field 30.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> stringIntListPairs = obj.DictionaryStringIntList;
        if ((stringIntListPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.Enumerator enumerator = stringIntListPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // String keys with HashSet<int> values go under field 31.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<int>> stringIntHashSetPairs = obj.DictionaryStringIntHashSet;
        if ((stringIntHashSetPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<int>>.Enumerator enumerator = stringIntHashSetPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.HashSet<int>> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // TestClassInner keys with TestClassInner[] values go under field 32.
        System.Collections.Generic.Dictionary<RalroRo.TestClassInner, RalroRo.TestClassInner[]> classClassArrayPairs = obj.DictionaryClassClassArray;
        if ((classClassArrayPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<RalroRo.TestClassInner, RalroRo.TestClassInner[]>.Enumerator enumerator = classClassArrayPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, RalroRo.TestClassInner[]> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Class keys with List<TestClassInner> values go under field 33.
        System.Collections.Generic.Dictionary<RalroRo.TestClassInner, System.Collections.Generic.List<RalroRo.TestClassInner>> classClassListPairs = obj.DictionaryClassClassList;
        if ((classClassListPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<RalroRo.TestClassInner, System.Collections.Generic.List<RalroRo.TestClassInner>>.Enumerator enumerator = classClassListPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, System.Collections.Generic.List<RalroRo.TestClassInner>> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Class keys with HashSet<TestClassInner> values go under field 34, the last of the
        // dictionary fields.
        System.Collections.Generic.Dictionary<RalroRo.TestClassInner, System.Collections.Generic.HashSet<RalroRo.TestClassInner>> classClassHashSetPairs = obj.DictionaryClassClassHashSet;
        if ((classClassHashSetPairs == null)) {
        }
        else {
            System.Collections.Generic.Dictionary<RalroRo.TestClassInner, System.Collections.Generic.HashSet<RalroRo.TestClassInner>>.Enumerator enumerator = classClassHashSetPairs.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, System.Collections.Generic.HashSet<RalroRo.TestClassInner>> item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // A single optional nested message at field 35. Null writes nothing, and a non-null value
        // passes itself to StartSubItem like the class collections.
        RalroRo.TestClassInner classVal = obj.InheritanceClass;
        if ((classVal == null)) {
        }
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(classVal, writer);
            Write(classVal, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // classVals, classList and classHashSet are reused here because their earlier loops have
        // finished. Fields 36 to 38 repeat the shapes of fields 12, 16 and 20.
        classVals = obj.InheritanceArray;
        if ((classVals == null)) {
        }
        else {
            int arrayLength = classVals.Length;
            for (int i = 0; (i < arrayLength); i++) {
                RalroRo.TestClassInner itm = classVals[i];
                if ((itm == null)) {
                }
                else {
                    // Null array entries are skipped here as in field 12, so only non-null items
                    // produce field-36 messages.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(itm, writer);
                    Write(itm, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // List items go under field 37, each passing its instance to StartSubItem.
        classList = obj.InheritanceList;
        if ((classList == null)) {
        }
        else {
            System.Collections.Generic.List<RalroRo.TestClassInner>.Enumerator enumerator = classList.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    RalroRo.TestClassInner item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Set items go under field 38 in the set's enumeration order.
        classHashSet = obj.InheritanceHashSet;
        if ((classHashSet == null)) {
        }
        else {
            System.Collections.Generic.HashSet<RalroRo.TestClassInner>.Enumerator enumerator = classHashSet.GetEnumerator();
            try {
                for (
                ; enumerator.MoveNext(); 
                ) {
                    RalroRo.TestClassInner item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
    }
}
