/*
 * Converts between protocol buffer wire data and two objects: a reader that fills a TinyData from
 * a ProtoReader, and a writer that emits a TinySettings to a ProtoWriter. The reader reads field
 * headers until the current message ends and switches on each field number. Every branch creates
 * the TinyData lazily and registers it with the reader before storing anything, so an instance
 * exists whichever field arrives first. Scalars overwrite, lists and sets grow in place, arrays
 * are rebuilt by concatenation, and nested messages go to other Read overloads between
 * StartSubItem and EndSubItem. The writer emits fields in ascending number order and leaves out
 * any that hold zero, false, null or the enum default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Reads one TinyData message from the reader's current position and returns it. The instance
    /// passed in may be null or an existing object; when it is not null, fields found in the stream
    /// are merged into it, and fields absent from the stream keep their current values. Scalar
    /// fields are overwritten, collection fields are appended to, and nested objects are merged.
    /// The return value is never null, even for an empty message, and the caller must use the
    /// returned reference, because it differs from the argument whenever null was passed.
    /// </summary>
    static TinyData Read(TinyData instance, ProtoReader source)
    {
        // Holds the number of the field being handled; the reader also keeps it, and the
        // repeated-field branches read it back through source.FieldNumber.
        int fieldNumber;

        // ReadFieldHeader returns zero or less once the current message or sub-item has no more
        // fields, which ends the loop. Fields may arrive in any order and the same number may
        // appear more than once; each time, the switch applies it again on top of what was already
        // read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // Every case begins with the same guard, so the TinyData is built only on its
                // first field. NoteObject registers the new object with the reader straight after
                // construction and before any field is stored in it. Any new case must repeat this
                // guard before it touches instance, or a message whose first field is that one
                // would fail on a null instance.
                case 1:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // A string field that reads as null leaves the existing TimeStamp alone
                    // instead of clearing it; an empty string is still assigned.
                    var tmp = source.ReadString();
                    if(tmp != null)
                    {
                        instance.TimeStamp = tmp;
                    }
                    break;
                }
                case 2:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // Integer fields are assigned as read. A later occurrence of the same field
                    // number overwrites an earlier one, so the last value in the stream wins.
                    int tmp = source.ReadInt32();
                    instance.Version = tmp;
                    break;
                }
                case 3:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle gives a 32-bit float and it is stored without any range check.
                    float tmp = source.ReadSingle();
                    instance.Music = tmp;
                    break;
                }
                case 4:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    float tmp = source.ReadSingle();
                    instance.Sound = tmp;
                    break;
                }
                case 5:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // The existing list is reused when there is one, so decoded levels are
                    // appended after the entries already present rather than replacing them. For
                    // example, an instance that already holds 2 levels and a stream with 3 field-5
                    // entries ends with 5 levels.
                    List<CompletedLevel> oldValue = instance.CompletedLevels, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<CompletedLevel>();
                    }
                    // Keeps the current field number, so the loop below can tell a further field-5
                    // entry from the next field.
                    int num = source.FieldNumber;
                    // Each level is its own length-delimited sub-message. StartSubItem limits
                    // reading to that element, the CompletedLevel overload reads it with null
                    // passed as the existing element, and EndSubItem returns to the outer message.
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // number, so consecutive entries are read in this one pass. A different number
                    // is left for the outer while loop.
                    do {SubItemToken token = ProtoReader.StartSubItem(source); newValue.Add(Read((CompletedLevel)null, source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                    // When the existing list was reused, the appended items are already visible
                    // through the property, so the assignment is skipped. Only a newly created
                    // list, made because the property was null, is stored back.
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.CompletedLevels = newValue;
                    }
                    break;
                }
                case 6:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.CurrentGameVersion = tmp;
                    break;
                }
                case 7:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.SelectedSetting = tmp;
                    break;
                }
                case 9:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.SelectedLevel = tmp;
                    break;
                }
                case 10:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // TutorialSeen is a repeated integer field that is accepted in both packed and
                    // unpacked form. Values are appended to any list the instance already holds.
                    List<int> oldValue = instance.TutorialSeen, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<int>();
                    }
                    // Wire type String here means the integers come packed, as one length-prefixed
                    // block. HasSubValue keeps returning true until that block is used up, so a
                    // block with 4 varints adds 4 entries.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        newValue.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // In unpacked form each integer has its own header with the same field
                        // number. The do-while reads the value whose header was already read, then
                        // keeps going for as long as the next header repeats the number.
                        int num = source.FieldNumber;
                        do 
                        {
                        newValue.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(num));
                    }
                    // The same reuse rule as the other lists applies here: the property is written
                    // back only when a new list had to be created.
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.TutorialSeen = newValue;
                    }
                    break;
                }
                case 11:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.Gold = tmp;
                    break;
                }
                case 12:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.Premium = tmp;
                    break;
                }
                case 13:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.XP = tmp;
                    break;
                }
                case 15:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.BloodMode = tmp;
                    break;
                }
                case 16:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.Parallax = tmp;
                    break;
                }
                case 18:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.TargetFocus = tmp;
                    break;
                }
                case 19:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    float tmp = source.ReadSingle();
                    instance.Sensitivity = tmp;
                    break;
                }
                case 20:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.Curve = tmp;
                    break;
                }
                case 30:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // DailyMission is merged rather than replaced. The existing object, or null,
                    // goes to its own Read overload inside the sub-item bounds, and the result is
                    // stored back only when it is not null.
                    var tmp = instance.DailyMission;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    if(tmp != null)
                    {
                        instance.DailyMission = tmp;
                    }
                    break;
                }
                case 40:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // Achievements are collected into a set. HashSet.Add ignores a string that is
                    // already present, whether it was stored earlier or appeared twice in the
                    // stream, so duplicates collapse to one entry.
                    HashSet<string> oldValue = instance.CompletedAchievements, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new HashSet<string>();
                    }
                    int num = source.FieldNumber;
                    // Each achievement string has its own field-40 header; no packed form is
                    // handled for strings.
                    do {newValue.Add(source.ReadString());} while (source.TryReadFieldHeader(num));
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.CompletedAchievements = newValue;
                    }
                    break;
                }
                case 41:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // The dictionary is reused when present, so decoded pairs are added to the
                    // entries already there.
                    Dictionary<int, int> oldValue = instance.AchievementTypeCount, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new Dictionary<int, int>();
                    }
                    int num = source.FieldNumber;
                    // Each pair is a sub-message read by the KeyValuePair overload, starting from
                    // a default pair. It is added through ICollection<KeyValuePair<int,int>>.Add,
                    // which throws ArgumentException when the key already exists. This happens
                    // both for a key repeated in the stream and for a key already held by the
                    // existing dictionary.
                    do {SubItemToken token = ProtoReader.StartSubItem(source); ((ICollection<KeyValuePair<int, int>>)newValue).Add(Read(default(KeyValuePair<int, int>), source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.AchievementTypeCount = newValue;
                    }
                    break;
                }
                case 42:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    var tmp = source.ReadString();
                    if(tmp != null)
                    {
                        instance.UserID = tmp;
                    }
                    break;
                }
                case 43:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.AdDisabled = tmp;
                    break;
                }
                case 44:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.AdCounter = tmp;
                    break;
                }
                case 50:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.LevelOrderNumber = tmp;
                    break;
                }
                case 61:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.GCAutoSignIn = tmp;
                    break;
                }
                case 62:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.InvertControl = tmp;
                    break;
                }
                case 63:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // Arrays cannot grow, so this branch always collects the decoded elements into
                    // a temporary list and then builds a new array.
                    TrapUpgradeData[] oldValue = instance.TrapUpgrades, newValue;
                    List<TrapUpgradeData> list = new List<TrapUpgradeData>();
                    // num first holds the field number for the repeat loop and is then reused to
                    // hold the length of the old array.
                    int num = source.FieldNumber;
                    do {SubItemToken token = ProtoReader.StartSubItem(source); list.Add(Read((TrapUpgradeData)null, source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                        // The new array holds the old elements first, then the decoded ones. For
                        // example, an existing array of 2 upgrades and 3 decoded entries gives a
                        // new array of 5, with the old ones at indexes 0 to 1 and the new ones at
                        // 2 to 4. A null old array counts as length 0, so only the decoded entries
                        // are copied.
                        TrapUpgradeData[] arrLeft = oldValue;
                        int leftLength = arrLeft == null ? 0 : arrLeft.Length;
                        num = leftLength;
                        var arrNew = new TrapUpgradeData[leftLength + list.Count];
                        if (num != 0) arrLeft.CopyTo(arrNew, 0);
                        list.CopyTo(arrNew, num);
                        newValue = arrNew;
                    // arrNew is always a newly allocated array, so this check always passes and
                    // TrapUpgrades is always replaced by the concatenated copy.
                    if(newValue != null)
                    {
                        instance.TrapUpgrades = newValue;
                    }
                    break;
                }
                case 64:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // TrapJobs follows the same reuse-and-append rule as CompletedLevels: each
                    // entry is a sub-message read with a null starting element and added to the
                    // existing list.
                    List<TrapJob> oldValue = instance.TrapJobs, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<TrapJob>();
                    }
                    int num = source.FieldNumber;
                    do {SubItemToken token = ProtoReader.StartSubItem(source); newValue.Add(Read((TrapJob)null, source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.TrapJobs = newValue;
                    }
                    break;
                }
                case 65:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    bool tmp = source.ReadBoolean();
                    instance.InvertCamera = tmp;
                    break;
                }
                case 70:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.PurchaseID = tmp;
                    break;
                }
                case 80:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.EnemiesKilledCount = tmp;
                    break;
                }
                case 81:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.ArrowsShot = tmp;
                    break;
                }
                case 82:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.ArrowsHit = tmp;
                    break;
                }
                case 106:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.BalanceModifier = tmp;
                    break;
                }
                case 107:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // ChestPriorty uses the same packed-or-unpacked integer handling as
                    // TutorialSeen and appends to any list already present.
                    List<int> oldValue = instance.ChestPriorty, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<int>();
                    }
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        newValue.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int num = source.FieldNumber;
                        do 
                        {
                        newValue.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(num));
                    }
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.ChestPriorty = newValue;
                    }
                    break;
                }
                case 108:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.OriginalVersion = tmp;
                    break;
                }
                case 109:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // CompensationsCollected is read the same way as TutorialSeen and
                    // ChestPriorty, so existing ids stay in place and decoded ids are added after
                    // them.
                    List<int> oldValue = instance.CompensationsCollected, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<int>();
                    }
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        newValue.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int num = source.FieldNumber;
                        do 
                        {
                        newValue.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(num));
                    }
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.CompensationsCollected = newValue;
                    }
                    break;
                }
                case 110:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.TutorialsSeen = tmp;
                    break;
                }
                case 1000:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    int tmp = source.ReadInt32();
                    instance.SmithLevel = tmp;
                    break;
                }
                case 1001:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // SmithJobs and Arrows are separate lists of the same element type, each read
                    // from its own field number with the same reuse-and-append rule.
                    List<SpecialArrow> oldValue = instance.SmithJobs, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<SpecialArrow>();
                    }
                    int num = source.FieldNumber;
                    do {SubItemToken token = ProtoReader.StartSubItem(source); newValue.Add(Read((SpecialArrow)null, source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.SmithJobs = newValue;
                    }
                    break;
                }
                case 2000:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    List<SpecialArrow> oldValue = instance.Arrows, newValue = oldValue;
                    if(newValue == null)
                    {
                        newValue = new List<SpecialArrow>();
                    }
                    int num = source.FieldNumber;
                    do {SubItemToken token = ProtoReader.StartSubItem(source); newValue.Add(Read((SpecialArrow)null, source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                    newValue = ReferenceEquals(oldValue, newValue) ? null : newValue;
                    if(newValue != null)
                    {
                        instance.Arrows = newValue;
                    }
                    break;
                }
                case 2001:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // SelectedArrows combines the packed-or-unpacked integer reading with array
                    // concatenation: values are gathered in a temporary list and then appended
                    // after the old array's contents.
                    int[] oldValue = instance.SelectedArrows, newValue;
                    List<int> list = new List<int>();
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int num = source.FieldNumber;
                        do 
                        {
                        list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(num));
                    }
                        int[] arrLeft = oldValue;
                        int leftLength = arrLeft == null ? 0 : arrLeft.Length;
                        // offset is the old array's length and so the index where the decoded
                        // integers start; with an old array of 3 and 2 decoded values, the new
                        // array has 5 entries and the decoded values sit at indexes 3 and 4.
                        int offset = leftLength;
                        var arrNew = new int[leftLength + list.Count];
                        if (offset != 0) arrLeft.CopyTo(arrNew, 0);
                        list.CopyTo(arrNew, offset);
                        newValue = arrNew;
                    if(newValue != null)
                    {
                        instance.SelectedArrows = newValue;
                    }
                    break;
                }
                case 2002:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // BowList is rebuilt the same way as TrapUpgrades: the old bows come first,
                    // then the decoded ones, in a newly allocated array.
                    Bow[] oldValue = instance.BowList, newValue;
                    List<Bow> list = new List<Bow>();
                    int num = source.FieldNumber;
                    do {SubItemToken token = ProtoReader.StartSubItem(source); list.Add(Read((Bow)null, source));ProtoReader.EndSubItem(token, source);} while (source.TryReadFieldHeader(num));
                        Bow[] arrLeft = oldValue;
                        int leftLength = arrLeft == null ? 0 : arrLeft.Length;
                        num = leftLength;
                        var arrNew = new Bow[leftLength + list.Count];
                        if (num != 0) arrLeft.CopyTo(arrNew, 0);
                        list.CopyTo(arrNew, num);
                        newValue = arrNew;
                    if(newValue != null)
                    {
                        instance.BowList = newValue;
                    }
                    break;
                }
                // Any field number without a case, such as the gaps between the listed ones, lands
                // here. An instance is still created, so a message made only of unhandled fields
                // still returns a non-null object.
                default:
                {
                    if(object.ReferenceEquals(instance, null))
                    {
                        instance = new TinyData();
                    ProtoReader.NoteObject(instance, source);
                    }
                    // SkipField consumes the unhandled field's value according to its wire type,
                    // so the reader stays in step and reaches the next header.
                    source.SkipField();
                    break;
                }
            }
        // This guard covers a message with no fields at all. When the loop body never ran and null
        // was passed in, a fresh default TinyData is created and registered here.
        if(object.ReferenceEquals(instance, null))
        {
            instance = new TinyData();
        ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the fields of a TinySettings into the current message of dest. A field whose value is
    /// zero, false, null or the enum default is left out entirely, so on the wire a zero value and
    /// a missing field look the same. instance must not be null, because GetType is called on it
    /// first.
    /// </summary>
    static void Write(TinySettings instance, ProtoWriter dest)
    {
      // Only the exact TinySettings type is accepted. An object of a derived type makes
      // ThrowUnexpectedSubtype throw before anything is written.
      if (instance.GetType() != typeof(TinySettings))
        TypeModel.ThrowUnexpectedSubtype(typeof(TinySettings), instance.GetType());
      // Each integer setting follows the same pattern: a varint header with its field number, then
      // the value, written only when it is non-zero. Negative values are non-zero and are
      // therefore written.
      int num1 = instance.RewardedChestPercentage;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = instance.ChestPercentage;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = instance.m_Version;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      // A null reward list writes nothing, and so does an empty one. Otherwise each item is
      // written as its own field-4 entry, in list order, as a repeated length-delimited field
      // rather than a packed one.
      List<RewardItem> rewardItems = instance.RewardItems;
      if (rewardItems != null)
      {
        foreach (RewardItem current in rewardItems)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          // StartSubItem opens a nested message for the item, and EndSubItem closes it once the
          // nested Write has finished, so the item's encoded length is settled only after its
          // contents are written.
          SubItemToken token = ProtoWriter.StartSubItem(current, dest);
          // The cast to Item picks the Write overload for Item, so each RewardItem is encoded by
          // what that overload writes for the base type.
          Write((Item) current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      int num4 = instance.MaxChestPerGame;
      if (num4 != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      int num5 = instance.NormalChestRewardConversionPercentage;
      if (num5 != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
      }
      int num6 = instance.RewardDistributionPercentage;
      if (num6 != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
      }
      int num7 = instance.MaximumGamesWithoutAd;
      if (num7 != 0)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num7, dest);
      }
      int num8 = instance.AdPercentage;
      if (num8 != 0)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num8, dest);
      }
      int num9 = instance.NormalArrowBase;
      if (num9 != 0)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      // Float settings use the Fixed32 wire type, which takes four bytes for each value. Comparing
      // with 0f also leaves out negative zero, while NaN compares unequal to zero and is written.
      float num10 = instance.NormalArrowLVLFactor;
      if (num10 != 0f)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num10, dest);
      }
      int num11 = instance.SpecialArrowBase;
      if (num11 != 0)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num11, dest);
      }
      float num12 = instance.SpecialArrowLVLFactor;
      if (num12 != 0f)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num12, dest);
      }
      int num13 = instance.StartGold;
      if (num13 != 0)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num13, dest);
      }
      int num14 = instance.StartGem;
      if (num14 != 0)
      {
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num14, dest);
      }
      int num15 = instance.DailyRewardResetGem;
      if (num15 != 0)
      {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num15, dest);
      }
      // The enum is left out when it equals Default. Otherwise the header is written first and the
      // switch then maps the value to its number: Enabled becomes 1.
      TinySettings.ChestRestrictionTypeEnum chestRestrictionType = instance.ChestRestrictionType;
      if (chestRestrictionType != TinySettings.ChestRestrictionTypeEnum.Default)
      {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        switch (chestRestrictionType)
        {
          case TinySettings.ChestRestrictionTypeEnum.Default:
            ProtoWriter.WriteInt32(0, dest);
            break;
          case TinySettings.ChestRestrictionTypeEnum.Enabled:
            ProtoWriter.WriteInt32(1, dest);
            break;
          // Any enum value other than the two named ones reaches ThrowEnumException after the
          // field-18 header has already gone into dest, so the output is left incomplete when this
          // throws.
          default:
            ProtoWriter.ThrowEnumException(dest, chestRestrictionType);
            break;
        }
      }
      int num16 = instance.MaxChestPerGameManSetting;
      if (num16 != 0)
      {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num16, dest);
      }
      int num17 = instance.MaxChestPerGameDwarfSetting;
      if (num17 != 0)
      {
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num17, dest);
      }
      int num18 = instance.MaxChestPerGameElfSetting;
      if (num18 != 0)
      {
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num18, dest);
      }
      // A bool is written only when true, so false is never encoded and reads back as the type's
      // default.
      bool isChestChanceStacking = instance.IsChestChanceStacking;
      if (isChestChanceStacking)
      {
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isChestChanceStacking, dest);
      }
      int num19 = instance.TutorialNeededForChest;
      if (num19 != 0)
      {
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num19, dest);
      }
      int num20 = instance.StartGoldAndroid;
      if (num20 != 0)
      {
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num20, dest);
      }
      // The last field ends the method with an early return when it is zero. Any field added after
      // it must be placed so that this return cannot skip it, for example by turning this into the
      // same if-block as the others.
      int num21 = instance.StartGemAndroid;
      if (num21 == 0)
        return;
      ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num21, dest);
    }
}
