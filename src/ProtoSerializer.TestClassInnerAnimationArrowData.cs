/*
 * Serializes and deserializes the TestClassInner family (with its TestClassFloat and
 * TestClassString subtypes), AnimationStateEntry, AnimationStateInfo and ArrowData in the protobuf
 * wire format, through one static Write and one Read overload per type. Each Write emits a header
 * per field followed by the value. It wraps every nested object, Vector3 or Color in a
 * length-delimited sub-item opened by StartSubItem and closed by EndSubItem with the matching
 * token. Each Read loops over field headers until the current message ends, creates its instance
 * lazily, dispatches by field number and skips unknown fields. Overloads call each other for
 * nested values, so AnimationStateInfo reads its entries through Read(AnimationStateEntry), and
 * the TestClassInner reader hands off to the subtype readers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS0612, CS0618, CS1591, CS1574, CS8073, IDE0060, IDE0079, IDE1006, IDE0051, IDE0017
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// A TestClassFloat goes out as field 2 and a TestClassString as field 3, each a
        /// sub-message holding only the subtype's own member, and the base IntField follows as
        /// field 1 of the outer message. The subtype field is written before field 1 so the reader
        /// meets it first and builds the concrete type before any base member is set, which keeps
        /// that reader off its Merge path.
        /// </summary>
        private static void Write(RalroRo.TestClassInner actual, ProtoWriter dest)
        {
            // The as-cast supplies the typed reference and the is-check picks the branch, so tmp0
            // is used only when it is non-null.
            RalroRo.TestClassFloat tmp0 = actual as RalroRo.TestClassFloat;
            if(actual is RalroRo.TestClassFloat)
            {
                // WireType.String marks a length-prefixed payload; the token from StartSubItem
                // must be handed to EndSubItem after the nested write so the length covers exactly
                // that payload.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(null, dest);
                // Overload resolution picks Write(TestClassFloat), which emits only FloatField;
                // IntField is not repeated inside the sub-message.
                Write(tmp0, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
            else
            {
                RalroRo.TestClassString tmp1 = actual as RalroRo.TestClassString;
                if(actual is RalroRo.TestClassString)
                {
                    // Same layout as the float branch, under field 3.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(null, dest);
                    Write(tmp1, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
                else
                {
                    // Reached for an exact TestClassInner, which writes no subtype field, and for
                    // any other derived type, which has no field number here and is passed to
                    // ThrowUnexpectedSubtype.
                    if(actual.GetType() != typeof(RalroRo.TestClassInner)) ThrowUnexpectedSubtype(typeof(RalroRo.TestClassInner), actual.GetType());
                }
            }
            // Zero is omitted from the wire, so a reader that sees no field 1 leaves IntField at
            // its starting value; for example IntField 0 writes nothing, while IntField 5 writes
            // header 1 followed by the varint 5.
            int num0 = actual.IntField;
            if(num0 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num0, dest);
            }

        }
        /// <summary>
        /// obj may arrive null or as an instance to merge into. It is created only when a field
        /// needs it, and it may be swapped for a subtype instance when field 2 or 3 arrives. The
        /// returned reference can therefore differ from the one passed in, so callers must use the
        /// result. The loop ends when ReadFieldHeader returns 0 at the end of the current message.
        /// </summary>
        private static RalroRo.TestClassInner Read(RalroRo.TestClassInner obj, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                // Field 1 on a null obj creates a plain TestClassInner; if field 2 or 3 follows,
                // that base instance is later replaced by a subtype.
                case 1: int num0;
                    if(obj == null)
                    {
                        var newobj = new RalroRo.TestClassInner();
                        // The new instance is registered with the reader before any member is
                        // read, as at every other creation point in this file.
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num0 = source.ReadInt32();
                    obj.IntField = num0;
                break;
                case 2: 
                    // Only an existing instance of the wrong type needs converting. A null obj
                    // stays null and the cast below yields null, so Read(TestClassFloat) creates
                    // the subtype itself, and an obj that is already a TestClassFloat is reused as
                    // is.
                    if(obj != null && !(obj is RalroRo.TestClassFloat))
                    {
                        var snapshot = obj;
                        var replacement = new RalroRo.TestClassFloat();
                        ProtoReader.NoteObject(replacement, source);
                        // Merge moves what was already read into the base instance over to the new
                        // TestClassFloat, which then becomes obj; for example, field 1 = 7
                        // followed by field 2 yields a TestClassFloat whose IntField is 7.
                        obj = (RalroRo.TestClassInner)ProtoReader.Merge(source, snapshot, replacement);
                    }
                    RalroRo.TestClassFloat tmp0 = (RalroRo.TestClassFloat)obj;
                    // The nested message is bounded by this token: Read(TestClassFloat) stops at
                    // its end, and EndSubItem must run with the same token before the outer loop
                    // resumes.
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    RalroRo.TestClassFloat tmp1 = Read(tmp0, source);
                    ProtoReader.EndSubItem(token0, source);
                    // Keep the instance Read returned, since it creates one when tmp0 was null.
                    obj = tmp1;
                break;
                case 3: 
                    // Same conversion as field 2, but to TestClassString, with its sub-message
                    // read by Read(TestClassString).
                    if(obj != null && !(obj is RalroRo.TestClassString))
                    {
                        var snapshot = obj;
                        var replacement = new RalroRo.TestClassString();
                        ProtoReader.NoteObject(replacement, source);
                        obj = (RalroRo.TestClassInner)ProtoReader.Merge(source, snapshot, replacement);
                    }
                    RalroRo.TestClassString tmp2 = (RalroRo.TestClassString)obj;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    RalroRo.TestClassString tmp3 = Read(tmp2, source);
                    ProtoReader.EndSubItem(token1, source);
                    obj = tmp3;
                break;
                default:
                    // Unknown field numbers still force an instance to exist, and SkipField then
                    // consumes the whole value so the next header lines up.
                    if(obj == null)
                    {
                        var newobj = new RalroRo.TestClassInner();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    source.SkipField();
                break;
            }
            // A message with no fields, such as an empty sub-message, still yields a fresh
            // TestClassInner rather than null.
            if(obj == null)
            {
                var newobj = new RalroRo.TestClassInner();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            return obj;

        }

        /// <summary>
        /// Writes only StringField, as field 1 inside the sub-message opened by the TestClassInner
        /// writer; the exact-type check rejects anything derived from TestClassString.
        /// </summary>
        private static void Write(RalroRo.TestClassString actual, ProtoWriter dest)
        {
            if(actual.GetType() != typeof(RalroRo.TestClassString)) ThrowUnexpectedSubtype(typeof(RalroRo.TestClassString), actual.GetType());
            string str0 = actual.StringField;
            // A null string is omitted, while an empty string is still written, with length 0.
            if(str0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str0, dest);
            }

        }
        /// <summary>
        /// obj is null when the base reader had no instance yet, and is then created here;
        /// otherwise the existing or merged TestClassString is filled in and returned.
        /// </summary>
        private static RalroRo.TestClassString Read(RalroRo.TestClassString obj, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: string str0;
                    if(obj == null)
                    {
                        var newobj = new RalroRo.TestClassString();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    str0 = source.ReadString();
                    // Only a non-null result overwrites StringField, so an existing value is not
                    // replaced by null.
                    if(str0 != null)
                    {
                        obj.StringField = str0;
                    }

                break;
                default:
                    if(obj == null)
                    {
                        var newobj = new RalroRo.TestClassString();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    source.SkipField();
                break;
            }

            if(obj == null)
            {
                var newobj = new RalroRo.TestClassString();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            return obj;

        }

        /// <summary>
        /// Writes FloatField as a 4-byte Fixed32 field 1 inside the subtype's sub-message.
        /// </summary>
        private static void Write(RalroRo.TestClassFloat actual, ProtoWriter dest)
        {
            if(actual.GetType() != typeof(RalroRo.TestClassFloat)) ThrowUnexpectedSubtype(typeof(RalroRo.TestClassFloat), actual.GetType());
            float flt0 = actual.FloatField;
            // The comparison treats -0f as equal to 0, so both are omitted, while NaN compares
            // unequal and is written; an omitted value leaves FloatField at its starting value on
            // read.
            if(flt0 != (float)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(flt0, dest);
            }

        }
        /// <summary>
        /// Fills FloatField from field 1 and skips anything else, creating the instance on first
        /// use or at the end if the message was empty.
        /// </summary>
        private static RalroRo.TestClassFloat Read(RalroRo.TestClassFloat obj, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: float flt0;
                    if(obj == null)
                    {
                        var newobj = new RalroRo.TestClassFloat();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    flt0 = source.ReadSingle();
                    obj.FloatField = flt0;
                break;
                default:
                    if(obj == null)
                    {
                        var newobj = new RalroRo.TestClassFloat();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    source.SkipField();
                break;
            }

            if(obj == null)
            {
                var newobj = new RalroRo.TestClassFloat();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            return obj;

        }

        /// <summary>
        /// Time is field 1 and is skipped when 0. Position is field 2 and has no default check, so
        /// it is written on every call, even as the zero vector, inside a sub-message produced by
        /// the Vector3 writer.
        /// </summary>
        private static void Write(AnimationStateEntry actual, ProtoWriter dest)
        {
            if(actual.GetType() != typeof(AnimationStateEntry)) ThrowUnexpectedSubtype(typeof(AnimationStateEntry), actual.GetType());
            float flt0 = actual.Time;
            if(flt0 != (float)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(flt0, dest);
            }

            UnityEngine.Vector3 value1 = actual.Position;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(value1, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        /// <summary>
        /// The list readers call this with null for each element, so every element is created here.
        /// If field 1 repeats, only the last Time survives, because each read overwrites.
        /// </summary>
        private static AnimationStateEntry Read(AnimationStateEntry obj, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: float flt0;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateEntry();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    flt0 = source.ReadSingle();
                    obj.Time = flt0;
                break;
                case 2: 
                    UnityEngine.Vector3 value0;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateEntry();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Vector3 is a struct, so the current value is copied out and passed to
                    // Read(Vector3) as the starting point, and the result must be assigned back to
                    // Position or the update is lost.
                    value0 = obj.Position;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 value1 = Read(value0, source);
                    ProtoReader.EndSubItem(token2, source);
                    UnityEngine.Vector3 newValue1 = value1;
                    obj.Position = newValue1;
                break;
                default:
                    if(obj == null)
                    {
                        var newobj = new AnimationStateEntry();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    source.SkipField();
                break;
            }

            if(obj == null)
            {
                var newobj = new AnimationStateEntry();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            return obj;

        }

        /// <summary>
        /// Writes Name and Delay, then four body parts in fixed order, each as a Vector3 start
        /// position followed by its entry list: head 3/4, chest 5/6, left leg 7/8, right leg 9/10.
        /// Positions are always written; lists only when non-null, and an empty list adds no bytes.
        /// </summary>
        private static void Write(AnimationStateInfo actual, ProtoWriter dest)
        {
            if(actual.GetType() != typeof(AnimationStateInfo)) ThrowUnexpectedSubtype(typeof(AnimationStateInfo), actual.GetType());
            string str0 = actual.Name;
            if(str0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str0, dest);
            }

            float value1 = actual.Delay;
            // Zero delay is omitted, like every zero float in this file.
            if(value1 != (float)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value1, dest);
            }

            UnityEngine.Vector3 value2 = actual.HeadPositionAt0;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(value2, dest);
            ProtoWriter.EndSubItem(tok, dest);
            // Each element gets its own field 4 header and sub-message, so three entries emit
            // field 4 three times back to back, which the reader collects in one do-while pass.
            System.Collections.Generic.List<AnimationStateEntry> leftChecked = actual.HeadEntries;
            if(leftChecked != null)
            {
                // Enumerating the List directly means that changing HeadEntries during the write
                // makes MoveNext throw.
                using(var iter = leftChecked.GetEnumerator())
                while(iter.MoveNext())
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // Unlike the Vector3 sub-items, these pass the element itself to StartSubItem.
                    tok = ProtoWriter.StartSubItem(iter.Current, dest);
                    Write(iter.Current, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }

            UnityEngine.Vector3 value3 = actual.ChestPositionAt0;
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            // tok is reused for each sub-item, so every Start, Write and End triple must finish
            // before the next one starts.
            tok = ProtoWriter.StartSubItem(null, dest);
            Write(value3, dest);
            ProtoWriter.EndSubItem(tok, dest);
            System.Collections.Generic.List<AnimationStateEntry> value4 = actual.ChestEntries;
            if(value4 != null)
            {
                using(var iter = value4.GetEnumerator())
                while(iter.MoveNext())
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    tok = ProtoWriter.StartSubItem(iter.Current, dest);
                    Write(iter.Current, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }

            UnityEngine.Vector3 value5 = actual.LegLeftPositionAt0;
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            tok = ProtoWriter.StartSubItem(null, dest);
            Write(value5, dest);
            ProtoWriter.EndSubItem(tok, dest);
            System.Collections.Generic.List<AnimationStateEntry> value6 = actual.LegLeftEntries;
            if(value6 != null)
            {
                using(var iter = value6.GetEnumerator())
                while(iter.MoveNext())
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    tok = ProtoWriter.StartSubItem(iter.Current, dest);
                    Write(iter.Current, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }

            UnityEngine.Vector3 value7 = actual.LegRightPositionAt0;
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            tok = ProtoWriter.StartSubItem(null, dest);
            Write(value7, dest);
            ProtoWriter.EndSubItem(tok, dest);
            System.Collections.Generic.List<AnimationStateEntry> value8 = actual.LegRightEntries;
            if(value8 != null)
            {
                using(var iter = value8.GetEnumerator())
                while(iter.MoveNext())
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    tok = ProtoWriter.StartSubItem(iter.Current, dest);
                    Write(iter.Current, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }

        }
        /// <summary>
        /// Dispatches on fields 1 to 10 in any order. A repeated field overwrites scalars and
        /// Vector3 values but appends to lists, and the object is created on the first field of any
        /// kind, including unknown ones.
        /// </summary>
        private static AnimationStateInfo Read(AnimationStateInfo obj, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: string str0;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    str0 = source.ReadString();
                    // Only a non-null string replaces Name.
                    if(str0 != null)
                    {
                        obj.Name = str0;
                    }

                break;
                case 2: float flt1;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    flt1 = source.ReadSingle();
                    obj.Delay = flt1;
                break;
                case 3: 
                    UnityEngine.Vector3 value2;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Copy, update and store back, as for Position, since HeadPositionAt0 is a
                    // Vector3 value.
                    value2 = obj.HeadPositionAt0;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 value3 = Read(value2, source);
                    ProtoReader.EndSubItem(token3, source);
                    UnityEngine.Vector3 newValue2 = value3;
                    obj.HeadPositionAt0 = newValue2;
                break;
                case 4: 
                    System.Collections.Generic.List<AnimationStateEntry> value4;
                    System.Collections.Generic.List<AnimationStateEntry> leftChecked1;
                    int num2;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // leftChecked1 remembers the list the object already had. Elements are
                    // appended to that list if it exists, or to a new one otherwise.
                    value4 = obj.HeadEntries;
                    leftChecked1 = value4;
                    if(value4 == null)
                    {
                        value4 = new System.Collections.Generic.List<AnimationStateEntry>();
                    }

                    // FieldNumber is 4 here, and TryReadFieldHeader(4) consumes the next header
                    // only if it is also 4. One pass therefore reads a whole run of consecutive
                    // elements and leaves any other header for the outer loop.
                    num2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<AnimationStateEntry> newValue3 = value4;
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        // Each element starts from null, so it is always a new
                        // AnimationStateEntry, never merged into an existing one.
                        AnimationStateEntry value6 = Read((AnimationStateEntry)null, source);
                        ProtoReader.EndSubItem(token5, source);
                        newValue3.Add(value6);
                    }
                    while(source.TryReadFieldHeader(num2));
                    // When the elements went into the object's own list, nothing needs assigning;
                    // only a newly created list is stored. Example: with HeadEntries null, three
                    // field-4 items in a row give a new list of 3, assigned once, and a later
                    // field-4 run after field 5 appends to that same list.
                    leftChecked1 = object.ReferenceEquals(leftChecked1, value4) ? null : value4;
                    if(leftChecked1 != null)
                    {
                        obj.HeadEntries = leftChecked1;
                    }

                break;
                case 5: 
                    UnityEngine.Vector3 value7;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Same copy-update-store as field 3, for the chest position.
                    value7 = obj.ChestPositionAt0;
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 value8 = Read(value7, source);
                    ProtoReader.EndSubItem(token4, source);
                    UnityEngine.Vector3 newValue4 = value8;
                    obj.ChestPositionAt0 = newValue4;
                break;
                case 6: 
                    System.Collections.Generic.List<AnimationStateEntry> value9;
                    System.Collections.Generic.List<AnimationStateEntry> leftChecked2;
                    int num3;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    value9 = obj.ChestEntries;
                    leftChecked2 = value9;
                    if(value9 == null)
                    {
                        value9 = new System.Collections.Generic.List<AnimationStateEntry>();
                    }

                    // Same run-reading as field 4, keyed on 6; a later, non-consecutive field 6
                    // comes back through this case and extends the list.
                    num3 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<AnimationStateEntry> newValue5 = value9;
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        AnimationStateEntry value10 = Read((AnimationStateEntry)null, source);
                        ProtoReader.EndSubItem(token6, source);
                        newValue5.Add(value10);
                    }
                    while(source.TryReadFieldHeader(num3));
                    // Assigned only when a new list was created, as for HeadEntries.
                    leftChecked2 = object.ReferenceEquals(leftChecked2, value9) ? null : value9;
                    if(leftChecked2 != null)
                    {
                        obj.ChestEntries = leftChecked2;
                    }

                break;
                case 7: 
                    UnityEngine.Vector3 value11;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Same copy-update-store as field 3, for the left leg position.
                    value11 = obj.LegLeftPositionAt0;
                    SubItemToken token7 = ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 value12 = Read(value11, source);
                    ProtoReader.EndSubItem(token7, source);
                    UnityEngine.Vector3 newValue6 = value12;
                    obj.LegLeftPositionAt0 = newValue6;
                break;
                case 8: 
                    System.Collections.Generic.List<AnimationStateEntry> value13;
                    System.Collections.Generic.List<AnimationStateEntry> leftChecked3;
                    int num4;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    value13 = obj.LegLeftEntries;
                    leftChecked3 = value13;
                    if(value13 == null)
                    {
                        value13 = new System.Collections.Generic.List<AnimationStateEntry>();
                    }

                    num4 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<AnimationStateEntry> newValue7 = value13;
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        // A fresh entry per element, as for the head list.
                        AnimationStateEntry value14 = Read((AnimationStateEntry)null, source);
                        ProtoReader.EndSubItem(token8, source);
                        newValue7.Add(value14);
                    }
                    while(source.TryReadFieldHeader(num4));
                    leftChecked3 = object.ReferenceEquals(leftChecked3, value13) ? null : value13;
                    if(leftChecked3 != null)
                    {
                        obj.LegLeftEntries = leftChecked3;
                    }

                break;
                case 9: 
                    UnityEngine.Vector3 value15;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Same copy-update-store as field 3, for the right leg position.
                    value15 = obj.LegRightPositionAt0;
                    SubItemToken token9 = ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 value16 = Read(value15, source);
                    ProtoReader.EndSubItem(token9, source);
                    UnityEngine.Vector3 newValue8 = value16;
                    obj.LegRightPositionAt0 = newValue8;
                break;
                case 10: 
                    System.Collections.Generic.List<AnimationStateEntry> value17;
                    System.Collections.Generic.List<AnimationStateEntry> leftChecked4;
                    int num5;
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    value17 = obj.LegRightEntries;
                    leftChecked4 = value17;
                    if(value17 == null)
                    {
                        value17 = new System.Collections.Generic.List<AnimationStateEntry>();
                    }

                    // Same run-reading as field 4, keyed on 10, for the right leg entries.
                    num5 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<AnimationStateEntry> newValue9 = value17;
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        AnimationStateEntry value18 = Read((AnimationStateEntry)null, source);
                        ProtoReader.EndSubItem(token10, source);
                        newValue9.Add(value18);
                    }
                    while(source.TryReadFieldHeader(num5));
                    // Assigned only when a new list was created, as for HeadEntries.
                    leftChecked4 = object.ReferenceEquals(leftChecked4, value17) ? null : value17;
                    if(leftChecked4 != null)
                    {
                        obj.LegRightEntries = leftChecked4;
                    }

                break;
                default:
                    if(obj == null)
                    {
                        var newobj = new AnimationStateInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    source.SkipField();
                break;
            }

            // An empty AnimationStateInfo message still gives a new instance, with its lists left
            // as the constructor sets them.
            if(obj == null)
            {
                var newobj = new AnimationStateInfo();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            return obj;

        }

        /// <summary>
        /// Writes fields 1 to 14 in order. Integers go as varints and floats as Fixed32, each
        /// omitted when zero, and ParticlePath, ParticleObject and TutorialMessage are omitted when
        /// null. LineColor has no check and is always written as a sub-message through the Color
        /// writer.
        /// </summary>
        private static void Write(ArrowData actual, ProtoWriter dest)
        {
            if(actual.GetType() != typeof(ArrowData)) ThrowUnexpectedSubtype(typeof(ArrowData), actual.GetType());
            int num0 = actual.ShootTypeInternal;
            if(num0 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // A negative value such as -1 is sign-extended to 64 bits by protobuf int32
                // encoding and takes ten varint bytes; ReadInt32 returns it intact.
                ProtoWriter.WriteInt32(num0, dest);
            }

            int num1 = actual.ManufactureTypeInternal;
            if(num1 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num1, dest);
            }

            float value1 = actual.EffectDuration;
            if(value1 != (float)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value1, dest);
            }

            int num2 = actual.ProductionDuration;
            if(num2 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }

            int num3 = actual.ProductionQuantity;
            if(num3 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }

            int num4 = actual.Day;
            if(num4 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }

            int num5 = actual.LevelRequired;
            if(num5 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }

            int num6 = actual.XPRequired;
            if(num6 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num6, dest);
            }

            // The Color is written even when all its components are zero.
            UnityEngine.Color value2 = actual.LineColor;
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(value2, dest);
            ProtoWriter.EndSubItem(tok, dest);
            string str0 = actual.ParticlePath;
            if(str0 != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(str0, dest);
            }

            EditorFileReference value3 = actual.ParticleObject;
            if(value3 != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                // The nested reference-type members are written through their own overloads, and
                // the instance itself is handed to StartSubItem.
                tok = ProtoWriter.StartSubItem(value3, dest);
                Write(value3, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }

            LanguageKey languageKey0 = actual.TutorialMessage;
            if(languageKey0 != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                tok = ProtoWriter.StartSubItem(languageKey0, dest);
                Write(languageKey0, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }

            float value4 = actual.ParticleDamageTick;
            if(value4 != (float)0)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value4, dest);
            }

            int num7 = actual.ParticleDamage;
            if(num7 != (int)0)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num7, dest);
            }

        }
        /// <summary>
        /// Reads fields 1 to 14 in any order onto an existing or lazily created ArrowData. Scalars
        /// overwrite, LineColor is copied, updated and stored back, and the two nested objects are
        /// read starting from their current values.
        /// </summary>
        private static ArrowData Read(ArrowData obj, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: int num0;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num0 = source.ReadInt32();
                    obj.ShootTypeInternal = num0;
                break;
                case 2: int num1;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num1 = source.ReadInt32();
                    obj.ManufactureTypeInternal = num1;
                break;
                case 3: float flt2;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    flt2 = source.ReadSingle();
                    obj.EffectDuration = flt2;
                break;
                case 4: int num3;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num3 = source.ReadInt32();
                    obj.ProductionDuration = num3;
                break;
                case 5: int num4;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num4 = source.ReadInt32();
                    obj.ProductionQuantity = num4;
                break;
                case 6: int num5;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num5 = source.ReadInt32();
                    obj.Day = num5;
                break;
                case 7: int num6;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num6 = source.ReadInt32();
                    obj.LevelRequired = num6;
                break;
                case 8: int num7;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num7 = source.ReadInt32();
                    obj.XPRequired = num7;
                break;
                case 9: 
                    UnityEngine.Color value3;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Color is a struct, so the updated copy must be assigned back to LineColor.
                    value3 = obj.LineColor;
                    SubItemToken token8 = ProtoReader.StartSubItem(source);
                    UnityEngine.Color value4 = Read(value3, source);
                    ProtoReader.EndSubItem(token8, source);
                    UnityEngine.Color newValue3 = value4;
                    obj.LineColor = newValue3;
                break;
                case 10: string str2;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    str2 = source.ReadString();
                    if(str2 != null)
                    {
                        obj.ParticlePath = str2;
                    }

                break;
                case 11: 
                    EditorFileReference value5;
                    EditorFileReference leftChecked3;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // The current ParticleObject, possibly null, is handed to
                    // Read(EditorFileReference), and only a non-null result is stored.
                    value5 = obj.ParticleObject;
                    SubItemToken token9 = ProtoReader.StartSubItem(source);
                    EditorFileReference value6 = Read(value5, source);
                    ProtoReader.EndSubItem(token9, source);
                    leftChecked3 = value6;
                    if(value6 != null)
                    {
                        obj.ParticleObject = leftChecked3;
                    }

                break;
                case 12: 
                    LanguageKey value7;
                    LanguageKey leftChecked4;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Same pattern as field 11, for TutorialMessage.
                    value7 = obj.TutorialMessage;
                    SubItemToken token10 = ProtoReader.StartSubItem(source);
                    LanguageKey value8 = Read(value7, source);
                    ProtoReader.EndSubItem(token10, source);
                    leftChecked4 = value8;
                    if(value8 != null)
                    {
                        obj.TutorialMessage = leftChecked4;
                    }

                break;
                case 13: float flt9;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    flt9 = source.ReadSingle();
                    obj.ParticleDamageTick = flt9;
                break;
                case 14: int num10;
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    num10 = source.ReadInt32();
                    obj.ParticleDamage = num10;
                break;
                default:
                    if(obj == null)
                    {
                        var newobj = new ArrowData();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Unknown fields are consumed so later known fields still line up.
                    source.SkipField();
                break;
            }

            // An empty ArrowData message still yields a new instance rather than null.
            if(obj == null)
            {
                var newobj = new ArrowData();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            return obj;

        }

    }

#pragma warning restore CS0612, CS0618, CS1591, CS1574, CS8073, IDE0060, IDE0079, IDE1006, IDE0051, IDE0017
