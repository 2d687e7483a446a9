/*
 * Serializes a TinyData object into protobuf wire format through a ProtoWriter. Each member is
 * emitted under a fixed field number, and the numbers rise steadily from 1 to 2002. A scalar
 * member that holds its default (0, 0f, false or null) produces no bytes, so it is simply absent
 * from the output. Lists, sets, arrays and the dictionary become repeated fields with one header
 * per element. Nested objects are wrapped in a StartSubItem/EndSubItem pair and encoded by the
 * matching Write overload of this partial class, so the same writer and its position are shared
 * across the whole recursive walk.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoSerializer : TypeModel
{
 
        /// <summary>
        /// Writes only the body of a TinyData message: its own fields, and no outer header or
        /// length. A caller embedding it must wrap it the same way this method wraps its children.
        /// A null obj fails at the first GetType call.
        /// </summary>
        private static void Write(TinyData obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The type must match exactly, not merely be assignable. A subclass instance goes to
            // ThrowUnexpectedSubtype instead of being written, since only TinyData's own members
            // appear below.
            if(object.ReferenceEquals((object) obj.GetType(), (object) typeof (TinyData))) { } else ThrowUnexpectedSubtype(typeof (TinyData), obj.GetType());
            // Only null is skipped. An empty string is still written as field 1 with length 0, so
            // null and "" stay distinguishable on the wire.
            string nested = obj.TimeStamp;
            if(nested != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(nested, dest);
            }
            int val = obj.Version;
            // Zero is the default here and is omitted. Any other value, negative ones included, is
            // written as a varint.
            if (val != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            float val0 = obj.Music;
            float val1 = val0;
            // The float is compared through a copy. -0f equals 0 and is omitted, while NaN is
            // never equal to 0 and so is written as four Fixed32 bytes.
            if (val1 != (float) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val0, dest);
            }
            float val2 = obj.Sound;
            float val3 = val2;
            if (val3 != (float) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 4, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val2, dest);
            }
            // A null list and an empty list both write nothing, so the two cases look the same in
            // the output.
            List<CompletedLevel> list = obj.CompletedLevels;
            if(list != null)
            {
                List<CompletedLevel>.Enumerator en = list.GetEnumerator();
                while(en.MoveNext())
                {
                    CompletedLevel obj0 = en.Current;
                    // Each CompletedLevel gets its own field-5 header with the length-delimited
                    // wire type. The token returned by StartSubItem must go back to EndSubItem
                    // after the nested Write, so the writer can close that element's length.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 5, WireType.String, dest);
                    SubItemToken stoken = global::ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
                    ProtoSerializer.Write(obj0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(stoken, dest);
                }
            }
            int val4 = obj.CurrentGameVersion;
            if (val4 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 6, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            int val5 = obj.SelectedSetting;
            if (val5 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 7, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
            }
            int val6 = obj.SelectedLevel;
            if (val6 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 9, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
            }
            // The ints are not packed: every element carries its own header. For example, the
            // value 3 becomes the header byte (10<<3)|0 = 0x50 followed by 0x03.
            List<int> list0 = obj.TutorialSeen;
            if(list0 != null)
            {
                List<int>.Enumerator en0 = list0.GetEnumerator();
                while(en0.MoveNext())
                {
                    int val7 = en0.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 10, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
                }
            }
            // WriteInt32 encodes a negative int32 as a sign-extended 10-byte varint, so a negative
            // Gold costs far more bytes than a small positive one.
            int val8 = obj.Gold;
            if (val8 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 11, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
            }
            int val9 = obj.Premium;
            if (val9 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 12, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
            }
            int val10 = obj.XP;
            if (val10 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 13, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
            }
            bool val11 = obj.BloodMode;
            // A bool is emitted only when true, as a single varint byte 1. A false value leaves
            // the field out entirely.
            if (val11)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 15, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val11, dest);
            }
            bool val12 = obj.Parallax;
            if (val12)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 16, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val12, dest);
            }
            bool val13 = obj.TargetFocus;
            if (val13)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 18, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val13, dest);
            }
            float val14 = obj.Sensitivity;
            float val15 = val14;
            if (val15 != (float) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 19, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val14, dest);
            }
            bool val16 = obj.Curve;
            if (val16)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 20, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val16, dest);
            }
            // This is a single nested message, not a repeated one, so at most one field-30 entry
            // is written, and none when the member is null.
            DailyMission val17 = obj.DailyMission;
            if(val17 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 30, WireType.String, dest);
                SubItemToken stoken0 = global::ProtoBuf.ProtoWriter.StartSubItem(val17, dest);
                ProtoSerializer.Write(val17, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(stoken0, dest);
            }
            // A HashSet does not guarantee enumeration order, so the field-40 strings may come out
            // in a different order for equal sets. Each header here takes two bytes: (40<<3)|2 =
            // 322 encodes as 0xC2 0x02.
            HashSet<string> hashset = obj.CompletedAchievements;
            if(hashset != null)
            {
                HashSet<string>.Enumerator en1 = hashset.GetEnumerator();
                while(en1.MoveNext())
                {
                    string nested0 = en1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 40, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(nested0, dest);
                }
            }
            // Each key/value pair becomes its own nested field-41 message written by the
            // KeyValuePair overload. Dictionary enumeration order is not guaranteed either.
            Dictionary<int, int> dictionary = obj.AchievementTypeCount;
            if(dictionary != null)
            {
                Dictionary<int, int>.Enumerator en2 = dictionary.GetEnumerator();
                while(en2.MoveNext())
                {
                    KeyValuePair<int, int> kvp = en2.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 41, WireType.String, dest);
                    // The sub-item is started with null rather than with the pair itself, unlike
                    // the reference-typed children elsewhere in this method.
                    SubItemToken stoken1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
                    ProtoSerializer.Write(kvp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(stoken1, dest);
                }
            }
            // Field 42 follows the same rule as field 1: null is skipped, and an empty string is
            // written.
            string nested1 = obj.UserID;
            if(nested1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 42, WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(nested1, dest);
            }
            bool val18 = obj.AdDisabled;
            if (val18)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 43, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val18, dest);
            }
            int val19 = obj.AdCounter;
            if (val19 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 44, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val19, dest);
            }
            int val20 = obj.LevelOrderNumber;
            if (val20 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 50, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val20, dest);
            }
            bool val21 = obj.GCAutoSignIn;
            if (val21)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 61, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val21, dest);
            }
            bool val22 = obj.InvertControl;
            if (val22)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 62, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val22, dest);
            }
            // Null slots are skipped instead of written. An array [a, null, b] yields two field-63
            // entries, so the array length and element positions are not preserved.
            TrapUpgradeData[] array = obj.TrapUpgrades;
            if(!object.ReferenceEquals(array, null))
            {
                for (int i = 0; i < array.Length;i++)
                {
                    TrapUpgradeData val23 = array[i];
                    if(val23 != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 63, WireType.String, dest);
                        SubItemToken stoken2 = global::ProtoBuf.ProtoWriter.StartSubItem(val23, dest);
                        ProtoSerializer.Write(val23, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(stoken2, dest);
                    }
                }
            }
            // The TrapJob list follows the same repeated-message pattern as field 5, under field
            // 64.
            List<TrapJob> list1 = obj.TrapJobs;
            if(list1 != null)
            {
                List<TrapJob>.Enumerator en3 = list1.GetEnumerator();
                while(en3.MoveNext())
                {
                    TrapJob obj1 = en3.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 64, WireType.String, dest);
                    SubItemToken stoken3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
                    ProtoSerializer.Write(obj1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(stoken3, dest);
                }
            }
            bool val24 = obj.InvertCamera;
            if (val24)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 65, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val24, dest);
            }
            // The remaining scalar ints down to field 110 follow the same rule: a value is omitted
            // only when it is exactly zero.
            int val25 = obj.PurchaseID;
            if (val25 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 70, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val25, dest);
            }
            int val26 = obj.EnemiesKilledCount;
            if (val26 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 80, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val26, dest);
            }
            int val27 = obj.ArrowsShot;
            if (val27 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 81, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val27, dest);
            }
            int val28 = obj.ArrowsHit;
            if (val28 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 82, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val28, dest);
            }
            int val29 = obj.BalanceModifier;
            if (val29 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 106, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val29, dest);
            }
            // Repeated unpacked ints under field 107, one header per element. List order is
            // preserved.
            List<int> list2 = obj.ChestPriorty;
            if(list2 != null)
            {
                List<int>.Enumerator en4 = list2.GetEnumerator();
                while(en4.MoveNext())
                {
                    int val30 = en4.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 107, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val30, dest);
                }
            }
            int val31 = obj.OriginalVersion;
            if (val31 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 108, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val31, dest);
            }
            // Field 109 is written the same way as fields 10 and 107, so duplicate values are all
            // kept.
            List<int> list3 = obj.CompensationsCollected;
            if(list3 != null)
            {
                List<int>.Enumerator en5 = list3.GetEnumerator();
                while(en5.MoveNext())
                {
                    int val32 = en5.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 109, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val32, dest);
                }
            }
            int val33 = obj.TutorialsSeen;
            if (val33 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 110, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val33, dest);
            }
            // Fields from 1000 up need a two-byte header. For example, (1000<<3)|0 = 8000 encodes
            // as 0xC0 0x3E.
            int val34 = obj.SmithLevel;
            if (val34 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1000, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val34, dest);
            }
            // Both SpecialArrow lists share the local list4. The second assignment replaces it
            // only after the field-1001 loop has finished.
            List<SpecialArrow> list4 = obj.SmithJobs;
            if(list4 != null)
            {
                List<SpecialArrow>.Enumerator en6 = list4.GetEnumerator();
                while(en6.MoveNext())
                {
                    SpecialArrow obj2 = en6.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1001, WireType.String, dest);
                    SubItemToken stoken4 = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                    ProtoSerializer.Write(obj2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(stoken4, dest);
                }
            }
            // Arrows uses the same element type as SmithJobs, but it is written under field 2000.
            // The two lists stay separate only by their field numbers.
            list4 = obj.Arrows;
            if(list4 != null)
            {
                List<SpecialArrow>.Enumerator en7 = list4.GetEnumerator();
                while(en7.MoveNext())
                {
                    SpecialArrow obj3 = en7.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2000, WireType.String, dest);
                    SubItemToken stoken5 = global::ProtoBuf.ProtoWriter.StartSubItem(obj3, dest);
                    ProtoSerializer.Write(obj3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(stoken5, dest);
                }
            }
            // Unlike the scalar fields, every element is written here, zeros included, because
            // there is no per-element default check. An array of length 3 always yields three
            // field-2001 entries.
            int[] array0 = obj.SelectedArrows;
            if(!object.ReferenceEquals(array0, null))
            {
                for (int i = 0; i < array0.Length;i++)
                {
                    int val35 = array0[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2001, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val35, dest);
                }
            }
            // This follows the same rule as TrapUpgrades: null Bow slots are dropped, and only the
            // non-null entries are written under field 2002, in array order.
            Bow[] array1 = obj.BowList;
            if(!object.ReferenceEquals(array1, null))
            {
                for (int i = 0; i < array1.Length;i++)
                {
                    Bow val36 = array1[i];
                    if(val36 != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2002, WireType.String, dest);
                        SubItemToken stoken6 = global::ProtoBuf.ProtoWriter.StartSubItem(val36, dest);
                        ProtoSerializer.Write(val36, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(stoken6, dest);
                    }
                }
            }
        }
    
}
