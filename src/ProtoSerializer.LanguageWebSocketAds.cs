using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    static void Write(LanguageEntry a, global::ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is serialised. A subclass would lose its own members, so this throws
        // instead.
        if (a.GetType()!= typeof(LanguageEntry)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguageEntry), a.GetType());
        // Null strings are omitted, and on read the member keeps whatever the new object holds. An
        // empty string is not null, so it is written.
        if (a.Language!=null) {
            // Field numbers and wire types are the stored format. Read must use the same number
            // for each member. Renumbering makes existing data land in the wrong member or be
            // skipped.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.Language, b);
        }
        if (a.ID!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.ID, b);
        }
        if (a.PlatformDependentTexts!=null) {
            // Each element gets its own field-3 header and length prefix rather than one packed
            // block. The cast requires a List<LanguangeEntryText>.
            List<LanguangeEntryText> list = (List<LanguangeEntryText>)(a.PlatformDependentTexts);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // Zero is not written. After a read, Version holds whatever a new LanguageEntry starts
        // with, so a non-zero constructor default would turn a stored 0 into that default.
        if (a.Version!=default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(a.Version, b);
        }
    }
    static LanguageEntry Read(LanguageEntry a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A scalar field seen twice keeps its last value.
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                // The instance is created on the first field and registered with NoteObject so the
                // reader tracks it. Every case repeats this step because any field may arrive
                // first.
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageEntry(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.Language = tmp; }
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageEntry(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.ID = tmp; }
            } continue;
            case 3: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageEntry(), b);
                }
                // The cast requires the stored collection to be a List<LanguangeEntryText> or
                // null; any other collection type throws InvalidCastException here.
                List<LanguangeEntryText> oldVal = (List<LanguangeEntryText>)a.PlatformDependentTexts;
                List<LanguangeEntryText> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<LanguangeEntryText>();
                }
                // Consecutive field-3 items are read in one pass. TryReadFieldHeader consumes the
                // next header only when it is field 3 and otherwise leaves it for the outer loop.
                // A field-3 item that appears later, after some other field, re-enters this case
                // and appends to the same list.
                do {
                    List<LanguangeEntryText> list1 = (List<LanguangeEntryText>)oldVal;
                    // Passing null makes each element a fresh LanguangeEntryText. StartSubItem and
                    // EndSubItem bound the nested read to that element's length prefix, so its
                    // field numbers do not mix with the outer entry's.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b); LanguangeEntryText tmpItem = Read((LanguangeEntryText)null, b); global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    list1.Add(tmpItem);
                } while (b.TryReadFieldHeader(3));
                // tmp still holds the list the object had before reading. It becomes non-null only
                // when a new list was created here, so the property is assigned only in that case.
                // An existing list is appended to in place, so reading into a populated entry
                // merges instead of replacing: an entry holding two texts that reads three more
                // ends with five.
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { a.PlatformDependentTexts = tmp; }
            } continue;
            case 4: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageEntry(), b);
                }
                a.Version = b.ReadInt32();
            } continue;
            // Unknown field numbers are skipped, so data carrying extra fields still reads. The
            // object is still created, so a message with only unknown fields yields an instance.
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageEntry(), b);
                b.SkipField();
            } continue;
        }
        // An empty message reaches here with a still null. The method therefore never returns
        // null; it returns an instance holding constructor defaults.
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageEntry(), b);
        return a;
    }

    static void Write(LanguangeEntryText a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(LanguangeEntryText)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguangeEntryText), a.GetType());
        if (a.Text!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.Text, b);
        }
        if (a.Comment!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.Comment, b);
        }
        if (a.Targets!=null) {
            // Each target is written under its own field-3 header in list order.
            List<string> list = (List<string>)(a.Targets);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(item, b);
            }
        }
    }
    static LanguangeEntryText Read(LanguangeEntryText a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguangeEntryText(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.Text = tmp; }
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguangeEntryText(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.Comment = tmp; }
            } continue;
            case 3: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguangeEntryText(), b);
                }
                // Same merge rule as for texts: targets read into an existing list are appended to
                // it. The cast requires a List<string> or null.
                List<string> oldVal = (List<string>)a.Targets;
                List<string> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<string>();
                }
                do {
                    List<string> list1 = (List<string>)oldVal;
                    // Strings are added as read, so the list keeps the written order and keeps
                    // duplicates.
                    list1.Add(b.ReadString());
                } while (b.TryReadFieldHeader(3));
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { a.Targets = tmp; }
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguangeEntryText(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguangeEntryText(), b);
        return a;
    }

    static void Write(LanguageKey a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(LanguageKey)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguageKey), a.GetType());
        // false is the default and is not written, so a missing field 1 leaves pattern at the new
        // object's value.
        if (a.pattern!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(a.pattern, b);
        }
        if (a.Key!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.Key, b);
        }
    }
    static LanguageKey Read(LanguageKey a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageKey(), b);
                }
                bool tmp = b.ReadBoolean();
                a.pattern = tmp;
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageKey(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.Key = tmp; }
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageKey(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageKey(), b);
        return a;
    }

    static void Write(LanguageManager a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(LanguageManager)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LanguageManager), a.GetType());
        // Each entry becomes a separate length-prefixed field 1 written in list order; Read
        // rebuilds the list in that same order.
        if (a.Entries!=null) {
            List<LanguageEntry> list = (List<LanguageEntry>)(a.Entries);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
    }
    static LanguageManager Read(LanguageManager a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageManager(), b);
                }
                // Entries read into an existing list are appended, not replaced; a new list is
                // assigned only when the property was null.
                List<LanguageEntry> oldVal = (List<LanguageEntry>)a.Entries;
                List<LanguageEntry> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<LanguageEntry>();
                }
                do {
                    List<LanguageEntry> list1 = (List<LanguageEntry>)oldVal;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b); LanguageEntry tmpItem = Read((LanguageEntry)null, b); global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    list1.Add(tmpItem);
                } while (b.TryReadFieldHeader(1));
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { a.Entries = tmp; }
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageManager(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new LanguageManager(), b);
        return a;
    }

    static void Write(WebSocketEntry a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(WebSocketEntry)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(WebSocketEntry), a.GetType());
        if (a.URL!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.URL, b);
        }
        // Port is stored as a string, not a number, so it round-trips exactly as written, leading
        // zeros included.
        if (a.Port!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.Port, b);
        }
    }
    static WebSocketEntry Read(WebSocketEntry a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketEntry(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.URL = tmp; }
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketEntry(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.Port = tmp; }
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketEntry(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketEntry(), b);
        return a;
    }

    static void Write(WebSocketProxySettings a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(WebSocketProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(WebSocketProxySettings), a.GetType());
        // IsEnabled and AllowedInEditor are written even when false, unlike the other members. A
        // stored false therefore overrides a constructor default of true on read.
        bool tmpValue = a.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, b);
        bool tmpValue1 = a.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, b);
        // 0 is not written; after a read, SelectedEntry keeps the new object's value when the
        // field is absent.
        if (a.SelectedEntry!=default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(a.SelectedEntry, b);
        }
        if (a.Entries!=null) {
            List<WebSocketEntry> list = (List<WebSocketEntry>)(a.Entries);
            foreach(var item in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
    }
    static WebSocketProxySettings Read(WebSocketProxySettings a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.AllowedInEditor = rawValue;
            } continue;
            case 3: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketProxySettings(), b);
                }
                int tmp = b.ReadInt32();
                a.SelectedEntry = tmp;
            } continue;
            case 4: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketProxySettings(), b);
                }
                // Same merge rule as above: entries read into an existing list are appended.
                List<WebSocketEntry> oldVal = (List<WebSocketEntry>)a.Entries;
                List<WebSocketEntry> tmp = oldVal;
                if (oldVal==null) {
                    oldVal = new List<WebSocketEntry>();
                }
                do {
                    List<WebSocketEntry> list1 = (List<WebSocketEntry>)oldVal;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b); WebSocketEntry tmpItem = Read((WebSocketEntry)null, b); global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    list1.Add(tmpItem);
                } while (b.TryReadFieldHeader(4));
                tmp = oldVal==tmp?null:oldVal;
                if (tmp!=null) { a.Entries = tmp; }
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketProxySettings(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new WebSocketProxySettings(), b);
        return a;
    }

    static void Write(SupersonicProxySettings a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(SupersonicProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SupersonicProxySettings), a.GetType());
        bool tmpValue = a.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, b);
        bool tmpValue1 = a.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, b);
        if (a.AndroidApplicationKey!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.AndroidApplicationKey, b);
        }
        if (a.iOSApplicationKey!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.iOSApplicationKey, b);
        }
        // Each remaining flag is written only when true; an absent field leaves the new object's
        // value.
        if (a.InitInterstitial!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(a.InitInterstitial, b);
        }
        if (a.InitOfferwall!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(a.InitOfferwall, b);
        }
        if (a.InitRewardedVideo!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(a.InitRewardedVideo, b);
        }
        if (a.AutoPrefetchInterstitial!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(a.AutoPrefetchInterstitial, b);
        }
    }
    static SupersonicProxySettings Read(SupersonicProxySettings a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.AllowedInEditor = rawValue;
            } continue;
            case 3: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.AndroidApplicationKey = tmp; }
            } continue;
            case 4: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.iOSApplicationKey = tmp; }
            } continue;
            case 5: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                bool tmp = b.ReadBoolean();
                a.InitInterstitial = tmp;
            } continue;
            case 6: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                bool tmp = b.ReadBoolean();
                a.InitOfferwall = tmp;
            } continue;
            case 7: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                bool tmp = b.ReadBoolean();
                a.InitRewardedVideo = tmp;
            } continue;
            case 8: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                }
                bool tmp = b.ReadBoolean();
                a.AutoPrefetchInterstitial = tmp;
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new SupersonicProxySettings(), b);
        return a;
    }

    static void Write(UnityAdsProxySettings a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(UnityAdsProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityAdsProxySettings), a.GetType());
        bool tmpValue = a.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, b);
        bool tmpValue1 = a.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, b);
        if (a.AndroidId!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.AndroidId, b);
        }
        if (a.iOSId!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.iOSId, b);
        }
        // TestMode is written only when true.
        if (a.TestMode!=default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(a.TestMode, b);
        }
    }
    static UnityAdsProxySettings Read(UnityAdsProxySettings a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.AllowedInEditor = rawValue;
            } continue;
            case 3: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.AndroidId = tmp; }
            } continue;
            case 4: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
                }
                var tmp = b.ReadString();
                if (tmp!=null) { a.iOSId = tmp; }
            } continue;
            case 5: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
                }
                bool tmp = b.ReadBoolean();
                a.TestMode = tmp;
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new UnityAdsProxySettings(), b);
        return a;
    }

    static void Write(UnitySocialProxySettings a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType()!= typeof(UnitySocialProxySettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnitySocialProxySettings), a.GetType());
        // This type stores only the two flags, and both are always written, so a read always sets
        // both when the data came from this writer.
        bool tmpValue = a.IsEnabled;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, b);
        bool tmpValue1 = a.AllowedInEditor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue1, b);
    }
    static UnitySocialProxySettings Read(UnitySocialProxySettings a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnitySocialProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.IsEnabled = rawValue;
            } continue;
            case 2: {
                if (a==null) {
                    global::ProtoBuf.ProtoReader.NoteObject(a = new UnitySocialProxySettings(), b);
                }
                bool rawValue = b.ReadBoolean();
                a.AllowedInEditor = rawValue;
            } continue;
            default: {
                if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new UnitySocialProxySettings(), b);
                b.SkipField();
            } continue;
        }
        if (a==null) global::ProtoBuf.ProtoReader.NoteObject(a = new UnitySocialProxySettings(), b);
        return a;
    }
}
