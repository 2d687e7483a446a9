/*
 * Converts a set of language-table and settings objects to and from the protocol buffers wire
 * format through protobuf-net's ProtoWriter and ProtoReader. Each type has a matching Write and
 * Read overload, and nested messages call the overload for their element type. LanguageManager
 * holds LanguageEntry items, which hold LanguangeEntryText items, and WebSocketProxySettings holds
 * WebSocketEntry items. Write emits fields in ascending number order and wraps each nested message
 * in StartSubItem/EndSubItem. Read loops over field headers, creates the target lazily when none
 * is passed, and merges into an instance when one is passed. The reader or writer passed in is the
 * only shared state.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes up to four fields. Null strings and a Version of 0 produce no bytes, so a later Read
    /// sees no field for them and keeps whatever the instance already holds. For example, an entry
    /// with only Language set serializes to a single field-1 record.
    /// </summary>
    static void Write(LanguageEntry obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance would otherwise be written with
        // only these base fields and read back as a plain LanguageEntry, so it throws instead.
        if (obj.GetType()!= typeof(LanguageEntry)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguageEntry), obj.GetType());
        if (obj.Language!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.Language, writer);
        }
        if (obj.ID!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.ID, writer);
        }
        if (obj.PlatformDependentTexts!=null) {
            // The cast requires PlatformDependentTexts to hold a List<LanguangeEntryText> at run
            // time; any other collection type throws InvalidCastException here.
            List<LanguangeEntryText> list = (List<LanguangeEntryText>)(obj.PlatformDependentTexts);
            // Each element gets its own field-3 header, so three texts produce three separate
            // field-3 records in list order. Elements must be non-null, because the nested Write
            // dereferences them.
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited scope and EndSubItem closes it and settles
                // its length. The nested Write must sit between them, and leaving out EndSubItem
                // would leave the writer inside the sub-message.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static type of item picks Write(LanguangeEntryText,
                // ...).
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Zero is skipped. Any other value, including a negative one, is written as an Int32
        // varint; in protobuf a negative int32 takes ten bytes.
        if (obj.Version!=default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.Version, writer);
        }
    }
    /// <summary>
    /// Merges the fields of the current message into obj, or into a new LanguageEntry when obj is
    /// null. The result is returned, so a non-null obj comes back as the same instance with the
    /// fields read overwritten or appended to.
    /// </summary>
    static LanguageEntry Read(LanguageEntry obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the data or at the end of the sub-item opened by
        // the caller's StartSubItem. That stops the loop exactly at this message's boundary.
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                // The instance is created on the first field seen and registered with NoteObject
                // before any of its fields are filled in. Every case repeats this, because fields
                // may arrive in any order.
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageEntry(), reader);
                }
                var tmp = reader.ReadString();
                // A null from ReadString leaves the previous Language in place rather than
                // clearing it. A repeated field 1 overwrites it, so the last one wins.
                if (tmp!=null) { obj.Language = tmp; }
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageEntry(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.ID = tmp; }
            } continue;
            case 3: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageEntry(), reader);
                }
                // Repeated field: an existing list is appended to in place, and tmp keeps the
                // original reference so the code can tell afterwards whether a new list had to be
                // created.
                List<LanguangeEntryText> oldVal = (List<LanguangeEntryText>)obj.PlatformDependentTexts;
                List<LanguangeEntryText> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<LanguangeEntryText>();
                }
                // The first item's header has already been consumed by the outer loop.
                // TryReadFieldHeader(3) then takes only directly following field-3 headers and
                // leaves any other header for the outer loop. For headers 3,3,1,3, this block
                // reads two items, case 1 runs, and this case runs again and appends the third
                // item to the same list.
                do {
                    List<LanguangeEntryText> list1 = (List<LanguangeEntryText>)oldVal;
                    // Passing null makes each element a fresh instance. The
                    // StartSubItem/EndSubItem pair limits the nested Read to this element's bytes.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); LanguangeEntryText tmpItem = Read((LanguangeEntryText)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list1.Add(tmpItem);
                } while (reader.TryReadFieldHeader(3));
                // If the list already existed, tmp becomes null and the property is not
                // reassigned, since the items were added in place. If the list was created here,
                // it is assigned once; later field-3 blocks then find it through the property and
                // append to it.
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { obj.PlatformDependentTexts = tmp; }
            } continue;
            case 4: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageEntry(), reader);
                }
                // Assigned without a check, so a repeated field 4 keeps the last value read.
                obj.Version = reader.ReadInt32();
            } continue;
            default: {
                // Unknown field numbers are skipped so the reader stays aligned on the next
                // header. Their contents are dropped, so writing the object back does not
                // reproduce them.
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageEntry(), reader);
                reader.SkipField();
            } continue;
        }
        // An empty message reaches here with obj still null. The method therefore never returns
        // null; it returns an instance holding constructor defaults.
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageEntry(), reader);
        return obj;
    }

    /// <summary>
    /// Same pattern as the LanguageEntry writer: null strings are omitted and each Targets element
    /// becomes its own field-3 record.
    /// </summary>
    static void Write(LanguangeEntryText obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard. A derived instance throws rather than being written with the base
        // fields only.
        if (obj.GetType()!= typeof(LanguangeEntryText)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguangeEntryText), obj.GetType());
        if (obj.Text!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.Text, writer);
        }
        if (obj.Comment!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.Comment, writer);
        }
        if (obj.Targets!=null) {
            // Targets must be a List<string> at run time or the cast throws. An empty list writes
            // nothing, so it is indistinguishable from null on the wire.
            List<string> list = (List<string>)(obj.Targets);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(item, writer);
            }
        }
    }
    /// <summary>
    /// Reads Text, Comment and the repeated Targets into obj, or into a new instance when obj is
    /// null, and skips unknown fields.
    /// </summary>
    static LanguangeEntryText Read(LanguangeEntryText obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguangeEntryText(), reader);
                }
                var tmp = reader.ReadString();
                // A null string leaves the previous value unchanged, and a repeated field 1 keeps
                // the last one read. Field 2 is handled the same way.
                if (tmp!=null) { obj.Text = tmp; }
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguangeEntryText(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.Comment = tmp; }
            } continue;
            case 3: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguangeEntryText(), reader);
                }
                // Same in-place merge as the list in LanguageEntry: existing Targets are kept and
                // new strings are appended after them.
                List<string> oldVal = (List<string>)obj.Targets;
                List<string> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<string>();
                }
                do {
                    List<string> list1 = (List<string>)oldVal;
                    // Strings are added as returned by ReadString, without the null check the
                    // single-value fields use.
                    list1.Add(reader.ReadString());
                } while (reader.TryReadFieldHeader(3));
                // Only a list created in this block is assigned back to Targets; an existing one
                // was already extended in place.
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { obj.Targets = tmp; }
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguangeEntryText(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguangeEntryText(), reader);
        return obj;
    }

    /// <summary>
    /// pattern is written only when true, as a one-byte varint after its header. Key is written
    /// only when non-null.
    /// </summary>
    static void Write(LanguageKey obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(LanguageKey)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguageKey), obj.GetType());
        if (obj.pattern!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.pattern, writer);
        }
        if (obj.Key!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.Key, writer);
        }
    }
    /// <summary>
    /// Reads pattern and Key. A missing field 1 leaves pattern at the instance's current value
    /// rather than forcing false.
    /// </summary>
    static LanguageKey Read(LanguageKey obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageKey(), reader);
                }
                // Any value read is assigned, so an explicit false on the wire does override an
                // existing true.
                bool tmp = reader.ReadBoolean();
                obj.pattern = tmp;
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageKey(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.Key = tmp; }
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageKey(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageKey(), reader);
        return obj;
    }

    /// <summary>
    /// Top-level writer for the language table. Each entry becomes a length-delimited field-1
    /// record, so two entries produce two field-1 records with their nested texts inside.
    /// </summary>
    static void Write(LanguageManager obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(LanguageManager)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguageManager), obj.GetType());
        if (obj.Entries!=null) {
            // Entries must be a List<LanguageEntry> at run time. An empty list and a null list
            // produce the same empty output.
            List<LanguageEntry> list = (List<LanguageEntry>)(obj.Entries);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads every field-1 record as a LanguageEntry through the nested Read, which in turn reads
    /// that entry's text list. A message with no fields still yields an instance.
    /// </summary>
    static LanguageManager Read(LanguageManager obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageManager(), reader);
                }
                // Entries already present on a passed-in instance are kept, and the decoded ones
                // are appended after them. Deserializing into the same object twice therefore
                // doubles the list.
                List<LanguageEntry> oldVal = (List<LanguageEntry>)obj.Entries;
                List<LanguageEntry> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<LanguageEntry>();
                }
                do {
                    List<LanguageEntry> list1 = (List<LanguageEntry>)oldVal;
                    // Each element is read with a null target, so every entry is a new
                    // LanguageEntry registered through NoteObject.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); LanguageEntry tmpItem = Read((LanguageEntry)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list1.Add(tmpItem);
                } while (reader.TryReadFieldHeader(1));
                // A newly created list is assigned to Entries; an existing list needs no
                // assignment because it was appended in place.
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { obj.Entries = tmp; }
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageManager(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LanguageManager(), reader);
        return obj;
    }

    /// <summary>
    /// Writes URL as field 1 and Port as field 2, both as strings, and omits either one when null.
    /// </summary>
    static void Write(WebSocketEntry obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(WebSocketEntry)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(WebSocketEntry), obj.GetType());
        if (obj.URL!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.URL, writer);
        }
        if (obj.Port!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.Port, writer);
        }
    }
    /// <summary>
    /// Reads URL and Port. A null string from the reader leaves the existing value in place.
    /// </summary>
    static WebSocketEntry Read(WebSocketEntry obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketEntry(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.URL = tmp; }
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketEntry(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.Port = tmp; }
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketEntry(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketEntry(), reader);
        return obj;
    }

    /// <summary>
    /// IsEnabled and AllowedInEditor are written on every call, even when false. Each costs two
    /// bytes, and a later Read always sets them explicitly instead of keeping constructor values.
    /// </summary>
    static void Write(WebSocketProxySettings obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(WebSocketProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(WebSocketProxySettings), obj.GetType());
        bool tmpValue = obj.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, writer);
        bool tmpValue1 = obj.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, writer);
        // SelectedEntry is written only when non-zero, so 0 is carried by absence. A negative
        // value such as -1 becomes a ten-byte varint.
        if (obj.SelectedEntry!=default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.SelectedEntry, writer);
        }
        if (obj.Entries!=null) {
            // Entries must be a List<WebSocketEntry> at run time. Each element is written as a
            // nested field-4 message through the WebSocketEntry writer.
            List<WebSocketEntry> list = (List<WebSocketEntry>)(obj.Entries);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads the two flags, SelectedEntry and the repeated Entries into obj or a new instance,
    /// skipping unknown fields.
    /// </summary>
    static WebSocketProxySettings Read(WebSocketProxySettings obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketProxySettings(), reader);
                }
                // Both flags are set from the wire without a check. Because the writer always
                // emits them, a round trip restores false as well as true.
                bool rawValue = reader.ReadBoolean();
                obj.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketProxySettings(), reader);
                }
                bool rawValue = reader.ReadBoolean();
                obj.AllowedInEditor = rawValue;
            } continue;
            case 3: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketProxySettings(), reader);
                }
                // A missing field 3 leaves SelectedEntry unchanged. If the field repeats, the last
                // value read wins.
                int tmp = reader.ReadInt32();
                obj.SelectedEntry = tmp;
            } continue;
            case 4: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketProxySettings(), reader);
                }
                // Entries are merged into any existing list. As elsewhere, the list is assigned
                // back only when it was created in this block.
                List<WebSocketEntry> oldVal = (List<WebSocketEntry>)obj.Entries;
                List<WebSocketEntry> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<WebSocketEntry>();
                }
                do {
                    List<WebSocketEntry> list1 = (List<WebSocketEntry>)oldVal;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); WebSocketEntry tmpItem = Read((WebSocketEntry)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list1.Add(tmpItem);
                } while (reader.TryReadFieldHeader(4));
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { obj.Entries = tmp; }
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketProxySettings(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new WebSocketProxySettings(), reader);
        return obj;
    }

    /// <summary>
    /// The two leading flags are always written. The key strings are written only when non-null,
    /// and the four init and prefetch flags only when true, so a default-valued object writes just
    /// the two flag fields.
    /// </summary>
    static void Write(SupersonicProxySettings obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(SupersonicProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SupersonicProxySettings), obj.GetType());
        bool tmpValue = obj.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, writer);
        bool tmpValue1 = obj.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, writer);
        // Field 3 carries AndroidApplicationKey and field 4 carries iOSApplicationKey. An empty
        // string is still written, as a header followed by a zero length, unlike null.
        if (obj.AndroidApplicationKey!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.AndroidApplicationKey, writer);
        }
        if (obj.iOSApplicationKey!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.iOSApplicationKey, writer);
        }
        if (obj.InitInterstitial!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.InitInterstitial, writer);
        }
        if (obj.InitOfferwall!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.InitOfferwall, writer);
        }
        if (obj.InitRewardedVideo!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.InitRewardedVideo, writer);
        }
        if (obj.AutoPrefetchInterstitial!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.AutoPrefetchInterstitial, writer);
        }
    }
    /// <summary>
    /// Reads up to eight fields in any order into obj or a new instance. Fields absent from the
    /// data keep the instance's existing values.
    /// </summary>
    static SupersonicProxySettings Read(SupersonicProxySettings obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                bool rawValue = reader.ReadBoolean();
                obj.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                bool rawValue = reader.ReadBoolean();
                obj.AllowedInEditor = rawValue;
            } continue;
            case 3: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                // A null string leaves the stored key unchanged. Field 4 follows the same rule.
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.AndroidApplicationKey = tmp; }
            } continue;
            case 4: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.iOSApplicationKey = tmp; }
            } continue;
            case 5: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                // Fields 5 to 8 are assigned whatever is read. Since the writer omits false, these
                // are normally seen only as true.
                bool tmp = reader.ReadBoolean();
                obj.InitInterstitial = tmp;
            } continue;
            case 6: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                bool tmp = reader.ReadBoolean();
                obj.InitOfferwall = tmp;
            } continue;
            case 7: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                bool tmp = reader.ReadBoolean();
                obj.InitRewardedVideo = tmp;
            } continue;
            case 8: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                }
                bool tmp = reader.ReadBoolean();
                obj.AutoPrefetchInterstitial = tmp;
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new SupersonicProxySettings(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the two leading flags on every call, the two id strings when non-null, and TestMode
    /// only when true.
    /// </summary>
    static void Write(UnityAdsProxySettings obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(UnityAdsProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityAdsProxySettings), obj.GetType());
        bool tmpValue = obj.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, writer);
        bool tmpValue1 = obj.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, writer);
        if (obj.AndroidId!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.AndroidId, writer);
        }
        if (obj.iOSId!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.iOSId, writer);
        }
        if (obj.TestMode!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.TestMode, writer);
        }
    }
    /// <summary>
    /// Reads the two flags, the two ids and TestMode. Missing fields leave the instance's values as
    /// they are.
    /// </summary>
    static UnityAdsProxySettings Read(UnityAdsProxySettings obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
                }
                bool rawValue = reader.ReadBoolean();
                obj.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
                }
                bool rawValue = reader.ReadBoolean();
                obj.AllowedInEditor = rawValue;
            } continue;
            case 3: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
                }
                var tmp = reader.ReadString();
                // A null string is ignored, so a previously set AndroidId survives; iOSId in the
                // next case works the same way.
                if (tmp!=null) { obj.AndroidId = tmp; }
            } continue;
            case 4: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
                }
                var tmp = reader.ReadString();
                if (tmp!=null) { obj.iOSId = tmp; }
            } continue;
            case 5: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
                }
                bool tmp = reader.ReadBoolean();
                // TestMode is set from the wire. An absent field 5 means the writer saw false, but
                // the instance keeps its current value.
                obj.TestMode = tmp;
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
                reader.SkipField();
            } continue;
        }
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new UnityAdsProxySettings(), reader);
        return obj;
    }

    /// <summary>
    /// Only the two flags are written, and both are written on every call, so the output is always
    /// four bytes: one header byte and one value byte for each field.
    /// </summary>
    static void Write(UnitySocialProxySettings obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType()!= typeof(UnitySocialProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnitySocialProxySettings), obj.GetType());
        bool tmpValue = obj.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, writer);
        bool tmpValue1 = obj.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, writer);
    }
    /// <summary>
    /// Reads the two flags and skips any other field number. A message with no fields still returns
    /// an instance.
    /// </summary>
    static UnitySocialProxySettings Read(UnitySocialProxySettings obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnitySocialProxySettings(), reader);
                }
                // Set directly from the varint, so a stored false replaces any default the
                // constructor set.
                bool rawValue = reader.ReadBoolean();
                obj.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (obj==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new UnitySocialProxySettings(), reader);
                }
                bool rawValue = reader.ReadBoolean();
                obj.AllowedInEditor = rawValue;
            } continue;
            default: {
                if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new UnitySocialProxySettings(), reader);
                reader.SkipField();
            } continue;
        }
        // Same null fallback as the other readers: an empty message produces an instance holding
        // constructor defaults.
        if (obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new UnitySocialProxySettings(), reader);
        return obj;
    }
}
