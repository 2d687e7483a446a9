/*
 * Reads and writes asset references, in-app store products and their proxy settings, and bundle
 * manifests in the protobuf wire format, as static Read and Write pairs on the ProtoSerializer
 * type model. Each Read loops over field headers until the reader reports zero, creates its object
 * on the first field it sees, registers it with NoteObject, and skips unknown fields. Each Write
 * rejects runtime types it does not expect and omits nulls and most default values. Inheritance is
 * carried as nested sub-items: EditorFileReference field 10 holds a RalroRoBaseRef, whose field 2
 * holds a RalroRoSpriteRef. Repeated fields append to collections the target already holds.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Fields 1 to 4 fill Name, Path, GUID and LocalIdentifier, and field 10 switches to the
    /// RalroRoBaseRef branch. The caller may pass null or an existing instance, and the instance
    /// returned can differ from the one passed in, because field 10 can replace it with a derived
    /// object.
    /// </summary>
    private static EditorFileReference Read(EditorFileReference value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Fields may arrive in any order, and a repeated scalar field simply overwrites
        // the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers the new instance with the reader straight away, before any nested
                    // data is read.
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new EditorFileReference();
                        ProtoReader.NoteObject(value, source);
                    }
                    var str = source.ReadString();
                    // If the reader yields null, the property keeps whatever value it already had,
                    // so reading into an existing object only overwrites the strings that are
                    // actually present.
                    if (str != null)
                    {
                        value.Name = str;
                    }
                    continue;
                case 2:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new EditorFileReference();
                        ProtoReader.NoteObject(value, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        value.Path = str;
                    }
                    continue;
                case 3:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new EditorFileReference();
                        ProtoReader.NoteObject(value, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        value.GUID = str;
                    }
                    continue;
                case 4:
                    {
                        if (object.ReferenceEquals(value, null))
                        {
                            value = new EditorFileReference();
                            ProtoReader.NoteObject(value, source);
                        }
                    }
                    // LocalIdentifier is a plain varint int32. An absent field 4 leaves the
                    // property at its existing value rather than setting it to zero.
                    int localId2 = source.ReadInt32();
                    value.LocalIdentifier = localId2;
                    continue;
                // concrete type: RalroRoBaseRef
                case 10:
                    {
                        // If the object read so far is a plain EditorFileReference, it is replaced
                        // by a RalroRoBaseRef. Merge carries over the fields already read, so the
                        // base fields can come before field 10 without being lost.
                        if (!object.ReferenceEquals(value, null)
                            && !(value is RalroRoBaseRef))
                        {
                            var subtypeInstance = new RalroRoBaseRef();
                            ProtoReader.NoteObject(subtypeInstance, source);
                            value = (EditorFileReference)ProtoReader.Merge(source, value, subtypeInstance);
                        }
                        // The cast holds only because of the upgrade just above, or because value
                        // is already a RalroRoBaseRef. A null value also passes, and the nested
                        // Read then creates the instance.
                        RalroRoBaseRef __type4 = (RalroRoBaseRef)value;
                        SubItemToken __token3 = ProtoReader.StartSubItem(source);
                        // The nested Read consumes the whole field 10 sub-item. That sub-item can
                        // itself carry field 2, so the object that comes back may be a
                        // RalroRoSpriteRef.
                        RalroRoBaseRef newField2 = Read(__type4, source);
                        ProtoReader.EndSubItem(__token3, source);
                        // Reassigning is needed because the nested Read may have created or
                        // upgraded the instance. Keeping the old reference would lose the subtype
                        // data.
                        value = newField2;
                        continue;
                    }
            }

            // An unknown field still forces creation. A message made up only of unknown fields
            // therefore yields a new, default object, and SkipField then discards the field's
            // payload whatever its wire type.
            if (object.ReferenceEquals(value, null))
            {
                value = new EditorFileReference();
                ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }

        // An empty message, with no fields at all, still produces a fresh instance. Every path
        // through this Read therefore returns a non-null object.
        if (object.ReferenceEquals(value, null))
        {
            value = new EditorFileReference();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a RalroRoBaseRef together with any subtype data. The subtype block (field 2) is
    /// written before this type's own field 1, matching the nesting that Read expects.
    /// </summary>
    private static void Write(RalroRoBaseRef obj, ProtoWriter dest)
    {
        // The derived case is tested first, so a RalroRoSpriteRef writes its nested field 2 block.
        // A plain RalroRoBaseRef writes no nested block.
        switch (obj)
        {
            // concrete type: RalroRoSpriteRef
            case RalroRoSpriteRef __typedObj2:
                
                // WireType.String marks a length-prefixed block here. StartSubItem and EndSubItem
                // must stay paired around the nested Write so that the writer can fill in the
                // block's length.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken __token2 = ProtoWriter.StartSubItem(null, dest);
                Write(__typedObj2, dest);
                ProtoWriter.EndSubItem(__token2, dest);
                
                break;
            default:
            {
                // Only RalroRoBaseRef itself or RalroRoSpriteRef may reach here. Any other
                // derived type throws rather than silently dropping its data.
                if (obj.GetType() != typeof(RalroRoBaseRef))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoBaseRef), obj.GetType());
                }
                
                break;
            }
        }
        // ResolverGUID is field 1 and is left out when null. A RalroRoSpriteRef with a null
        // ResolverGUID therefore writes only its field 2 block.
        string val = obj.ResolverGUID;
        if(val != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
    }

    /// <summary>
    /// Called either at the top level or from the EditorFileReference Read for field 10. In the
    /// second case value may already be an upgraded object that carries the base reference fields,
    /// and field 1 only adds ResolverGUID to it.
    /// </summary>
    private static RalroRoBaseRef Read(RalroRoBaseRef value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new RalroRoBaseRef();
                        ProtoReader.NoteObject(value, source);
                    }
                    var str = source.ReadString();
                    if (str != null)
                    {
                        value.ResolverGUID = str;
                    }
                    continue;
                // concrete type: RalroRoSpriteRef
                case 2:
                    {
                        // Same in-place upgrade as for field 10 above. A base instance that
                        // already holds ResolverGUID is merged into a new RalroRoSpriteRef.
                        if (!object.ReferenceEquals(value, null)
                            && !(value is RalroRoSpriteRef))
                        {
                            var subtypeInstance = new RalroRoSpriteRef();
                            ProtoReader.NoteObject(subtypeInstance, source);
                            value = (RalroRoBaseRef)ProtoReader.Merge(source, value, subtypeInstance);
                        }
                        // By this point value is either null or a RalroRoSpriteRef. With null, the
                        // nested Read creates the sprite reference itself.
                        RalroRoSpriteRef __type2 = (RalroRoSpriteRef)value;
                        SubItemToken __token1 = ProtoReader.StartSubItem(source);
                        RalroRoSpriteRef newField1 = Read(__type2, source);
                        ProtoReader.EndSubItem(__token1, source);
                        value = newField1;
                        continue;
                    }
            }

            if (object.ReferenceEquals(value, null))
            {
                value = new RalroRoBaseRef();
                ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }

        if (object.ReferenceEquals(value, null))
        {
            value = new RalroRoBaseRef();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// RalroRoSpriteRef adds no serialized members of its own, so apart from the exact-type check
    /// this writes nothing.
    /// </summary>
    private static void Write(RalroRoSpriteRef obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(RalroRoSpriteRef))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoSpriteRef), obj.GetType());
        }

        
    }

    /// <summary>
    /// This type has no fields of its own, so every field header found is skipped. The loop still
    /// creates the instance on the first field, and the final check creates it for an empty block.
    /// </summary>
    private static RalroRoSpriteRef Read(RalroRoSpriteRef value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {

            {
                if (object.ReferenceEquals(value, null))
                {
                    value = new RalroRoSpriteRef();
                    ProtoReader.NoteObject(value, source);
                }
                source.SkipField();
            }
        }

        if (object.ReferenceEquals(value, null))
        {
            value = new RalroRoSpriteRef();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes fields 1 to 8 in order. Null strings, a Type of Consumeable and prices that are
    /// exactly zero are omitted. On read, an omitted field leaves the property at whatever value
    /// the new instance starts with.
    /// </summary>
    private static void Write(IAPStoreProduct obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(IAPStoreProduct))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(IAPStoreProduct), obj.GetType());
        }
        string val = obj.ID;
        if(val != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        var val2 = obj.Type;

        // Enum members are mapped to fixed wire numbers, so the stored numbers do not depend on
        // the enum's declared values. For example, Subscription goes out as a field 2 header
        // followed by varint 2. An unmapped value makes ThrowEnumException raise an error.
        if (val2 != IAPStoreEntryProductType.Consumeable)
        {
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch(val2)
            {
                case IAPStoreEntryProductType.Consumeable: ProtoWriter.WriteInt32((int)0, dest); break;
                case IAPStoreEntryProductType.NonConsumeable: ProtoWriter.WriteInt32((int)1, dest); break;
                case IAPStoreEntryProductType.Subscription: ProtoWriter.WriteInt32((int)2, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val2); break;
            }
        }
        string val3 = obj.IPhoneID;
        if(val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        string val4 = obj.GoogleID;
        if(val4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        string val5 = obj.AmazonID;
        if(val5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        string val6 = obj.FacebookObjectURL;
        if(val6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(val6, dest);
        }
        // Prices go out as fixed32, four little-endian bytes. For example, 4.99 writes field 7
        // followed by four bytes, while 0 writes nothing, and negative zero also compares equal to
        // 0F and is skipped.
        float val7 = obj.DefaultPriceInUSD;
        if (val7 != 0F)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val7, dest);
        }
        float val8 = obj.DefaultPriceInEUR;
        if (val8 != 0F)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val8, dest);
        }
    }

    /// <summary>
    /// Fields 1 to 8 mirror the Write above. The enum in field 2 is decoded through an explicit
    /// number-to-member table, and the two prices are read as fixed32 floats.
    /// </summary>
    private static IAPStoreProduct Read(IAPStoreProduct value, ProtoReader source)
    {
        // Holds the decoded enum between the switch and the assignment. It is declared outside the
        // loop, so if field 2 repeats, each occurrence simply overwrites Type again.
        IAPStoreEntryProductType __val8 = default(IAPStoreEntryProductType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    var str = source.ReadString();
                    if (str != null)
                    {
                        value.ID = str;
                    }
                    continue;
                case 2:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadInt32();
                    switch (val)
                    {
                        case 0: __val8 = IAPStoreEntryProductType.Consumeable; break;
                        case 1: __val8 = IAPStoreEntryProductType.NonConsumeable; break;
                        case 2: __val8 = IAPStoreEntryProductType.Subscription; break;
                        // An unknown number, such as 3, makes the reader raise an error, so Type
                        // is only ever assigned one of the three mapped members.
                        default: source.ThrowEnumException(typeof(IAPStoreEntryProductType), val); break;
                    }
                    var newField2 = __val8;
                    value.Type = newField2;
                    continue;
                }

                case 3:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        value.IPhoneID = str;
                    }
                    continue;
                case 4:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        value.GoogleID = str;
                    }
                    continue;
                case 5:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        value.AmazonID = str;
                    }
                    continue;
                case 6:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        value.FacebookObjectURL = str;
                    }
                    continue;
                case 7:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadSingle();
                    value.DefaultPriceInUSD = val;
                    continue;
                }
                case 8:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProduct();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadSingle();
                    value.DefaultPriceInEUR = val;
                    continue;
                }

            }

            if (object.ReferenceEquals(value, null))
            {
                value = new IAPStoreProduct();
                ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }

        if (object.ReferenceEquals(value, null))
        {
            value = new IAPStoreProduct();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Field 1 IsEnabled and field 2 AllowedInEditor are read through the ProxySettingsBase view.
    /// Unlike the other fields, both are written even when false, so they always appear on the
    /// wire.
    /// </summary>
    private static void Write(IAPStoreProxySettings obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(IAPStoreProxySettings))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(IAPStoreProxySettings), obj.GetType());
        }
        var val = ((ProxySettingsBase<IAPStoreProxySettings>)obj).IsEnabled;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val, dest);
        var val2 = ((ProxySettingsBase<IAPStoreProxySettings>)obj).AllowedInEditor;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val2, dest);
        string val3 = obj.GooglePlayId;
        if(val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        // Each product is written as its own field 4 entry holding a length-prefixed sub-item,
        // which is not a packed encoding. A null or empty list writes nothing, and on read that
        // leaves Products as it was.
        var seq6 = obj.Products;
        if (seq6 != null)
        {
            foreach (var item in seq6)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
    }

    /// <summary>
    /// Reads the two flags, GooglePlayId, and any number of field 4 product entries into value,
    /// creating value if it is null.
    /// </summary>
    private static IAPStoreProxySettings Read(IAPStoreProxySettings value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProxySettings();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadBoolean();
                    ((ProxySettingsBase<IAPStoreProxySettings>)value).IsEnabled = val;
                    continue;
                }
                case 2:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProxySettings();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadBoolean();
                    ((ProxySettingsBase<IAPStoreProxySettings>)value).AllowedInEditor = val;
                    continue;
                }

                case 3:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new IAPStoreProxySettings();
                        ProtoReader.NoteObject(value, source);
                    }
                    var str = source.ReadString();
                    if (str != null)
                    {
                        value.GooglePlayId = str;
                    }
                    continue;
                case 4:
                    {
                        if (object.ReferenceEquals(value, null))
                        {
                            value = new IAPStoreProxySettings();
                            ProtoReader.NoteObject(value, source);
                        }
                    }
                    // Items are appended to the existing list if there is one. In that case obj7
                    // still equals list7, so obj7 becomes null and the property is not reassigned.
                    // Only a newly made list is stored. Example: an existing list of 2 plus a run
                    // of 3 entries gives 5, held in the same list.
                    var list7 = value.Products;
                    var obj7 = list7;
                    if (object.ReferenceEquals(list7, null))
                    {
                        list7 = new List<IAPStoreProduct>();
                    }
                    // The current field number is kept so that TryReadFieldHeader continues only
                    // while the next header is also field 4. Field 4 entries that are not next to
                    // each other are handled by a later pass through the switch and append to the
                    // same list.
                    int num7 = source.FieldNumber;
                    do
                    {
                        var fieldOfType = list7;
                        SubItemToken __token4 = ProtoReader.StartSubItem(source);
                        // Null is passed, so each element is a fresh IAPStoreProduct built only
                        // from its own sub-item and never merged into an existing element.
                        var newField4 = Read((IAPStoreProduct)null, source);
                        ProtoReader.EndSubItem(__token4, source);
                        fieldOfType.Add(newField4);
                    } while (source.TryReadFieldHeader(num7));
                    obj7 = object.ReferenceEquals(obj7, list7) ? null : list7;
                    if (obj7 != null)
                    {
                        value.Products = obj7;
                    }
                    continue;
            }

            if (object.ReferenceEquals(value, null))
            {
                value = new IAPStoreProxySettings();
                ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }

        if (object.ReferenceEquals(value, null))
        {
            value = new IAPStoreProxySettings();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Each dictionary pair becomes its own field 10 entry holding a length-prefixed sub-item,
    /// written by the key-value overload. A null dictionary writes nothing.
    /// </summary>
    private static void Write(RalroRoBundleManifest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(RalroRoBundleManifest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoBundleManifest), obj.GetType());
        }
        var seq11 = obj.Entries;
        if (seq11 != null)
        {
            foreach (var item in seq11)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(null, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
    }

    private static RalroRoBundleManifest Read(RalroRoBundleManifest value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 10:
                    {
                        if (object.ReferenceEquals(value, null))
                        {
                            value = new RalroRoBundleManifest();
                            ProtoReader.NoteObject(value, source);
                        }
                    }
                    // This uses the same append-or-assign pattern as Products. Pairs are added
                    // through ICollection.Add, so with a new Dictionary a key that repeats in the
                    // stream makes Add raise an error rather than overwrite the earlier entry.
                    var dict12 = value.Entries;
                    var obj12 = dict12;
                    if (object.ReferenceEquals(dict12, null))
                    {
                        dict12 = new Dictionary<string, RalroRoBundleManifestEntry>();
                    }
                    int num12 = source.FieldNumber;
                    do
                    {
                        var fieldOfType = dict12;
                        // A default pair is passed in, so the nested Read builds both the key and
                        // the value from the sub-item alone.
                        KeyValuePair<string, RalroRoBundleManifestEntry> item = default(KeyValuePair<string, RalroRoBundleManifestEntry>);
                        SubItemToken __token7 = ProtoReader.StartSubItem(source);
                        var newField7 = Read(item, source);
                        ProtoReader.EndSubItem(__token7, source);
                        ((ICollection<KeyValuePair<string, RalroRoBundleManifestEntry>>)fieldOfType).Add(newField7);
                    } while (source.TryReadFieldHeader(num12));
                    obj12 = object.ReferenceEquals(obj12, dict12) ? null : dict12;
                    if (obj12 != null)
                    {
                        value.Entries = obj12;
                    }
                    continue;
            }

            if (object.ReferenceEquals(value, null))
            {
                value = new RalroRoBundleManifest();
                ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }

        if (object.ReferenceEquals(value, null))
        {
            value = new RalroRoBundleManifest();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Field numbers go up in steps of ten: 10 LoadType, 20 TextureLoadType, 30 Path, 40 Sprite and
    /// 50 Labels. Enum fields are left out when they hold their zero members, Normal and Automatic,
    /// and null references are left out as well.
    /// </summary>
    private static void Write(RalroRoBundleManifestEntry obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(RalroRoBundleManifestEntry))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoBundleManifestEntry), obj.GetType());
        }
        var val = obj.LoadType;

        if (val != RalroRoBundleLoadType.Normal)
        {
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            switch(val)
            {
                case RalroRoBundleLoadType.Normal: ProtoWriter.WriteInt32((int)0, dest); break;
                case RalroRoBundleLoadType.Resources: ProtoWriter.WriteInt32((int)1, dest); break;
                case RalroRoBundleLoadType.Network: ProtoWriter.WriteInt32((int)2, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        var val2 = obj.TextureLoadType;

        if (val2 != TextureLoadType.Automatic)
        {
    ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            switch(val2)
            {
                case TextureLoadType.Automatic: ProtoWriter.WriteInt32((int)0, dest); break;
                case TextureLoadType.Manual: ProtoWriter.WriteInt32((int)1, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val2); break;
            }
        }
        string val3 = obj.Path;
        if(val3 != null)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        RalroRoBundleManifestSpriteEntry val4 = obj.Sprite;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(40, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(val4, dest);
            Write(val4, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        var seq5 = obj.Labels;
        if (seq5 != null)
        {
            foreach (var item in seq5)
            {
                // A protobuf string cannot carry null, so null labels are dropped. For example,
                // the labels a, null and b write two field 50 entries and read back as a and b.
                if (item == null) continue;
                ProtoWriter.WriteFieldHeader(50, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
    }

    /// <summary>
    /// Reads the load types, the path, the nested sprite entry and the labels. Sprite and Labels
    /// extend the values the target already holds instead of replacing them.
    /// </summary>
    private static RalroRoBundleManifestEntry Read(RalroRoBundleManifestEntry value, ProtoReader source)
    {
        RalroRoBundleLoadType __val8 = default(RalroRoBundleLoadType);
        TextureLoadType __val9 = default(TextureLoadType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Same explicit mapping as on write: 0, 1 and 2 become Normal, Resources and
                // Network, and any other number raises an error.
                case 10:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new RalroRoBundleManifestEntry();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadInt32();
                    switch (val)
                    {
                        case 0: __val8 = RalroRoBundleLoadType.Normal; break;
                        case 1: __val8 = RalroRoBundleLoadType.Resources; break;
                        case 2: __val8 = RalroRoBundleLoadType.Network; break;
                        default: source.ThrowEnumException(typeof(RalroRoBundleLoadType), val); break;
                    }
                    var newField8 = __val8;
                    value.LoadType = newField8;
                    continue;
                }

                // Only 0 for Automatic and 1 for Manual are accepted, and any other number raises
                // an error.
                case 20:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new RalroRoBundleManifestEntry();
                        ProtoReader.NoteObject(value, source);
                    }
                    var val = source.ReadInt32();
                    switch (val)
                    {
                        case 0: __val9 = TextureLoadType.Automatic; break;
                        case 1: __val9 = TextureLoadType.Manual; break;
                        default: source.ThrowEnumException(typeof(TextureLoadType), val); break;
                    }
                    var newField9 = __val9;
                    value.TextureLoadType = newField9;
                    continue;
                }
                case 30:
                    if (object.ReferenceEquals(value, null))
                    {
                        value = new RalroRoBundleManifestEntry();
                        ProtoReader.NoteObject(value, source);
                    }
                    var str = source.ReadString();
                    if (str != null)
                    {
                        value.Path = str;
                    }
                    continue;
                case 40:
                    {
                        if (object.ReferenceEquals(value, null))
                        {
                            value = new RalroRoBundleManifestEntry();
                            ProtoReader.NoteObject(value, source);
                        }
                        // The existing Sprite, if any, is passed in, so the nested Read merges the
                        // new fields into that object. A null result leaves the property
                        // unchanged.
                        var fieldOfType5 = value.Sprite;
                        SubItemToken __token5 = ProtoReader.StartSubItem(source);
                        var newField5 = Read(fieldOfType5, source);
                        ProtoReader.EndSubItem(__token5, source);
                        var val5 = newField5;
                        if (val5 != null)
                        {
                            value.Sprite = val5;
                        }
                        continue;
                    }

                case 50:
                    {
                        if (object.ReferenceEquals(value, null))
                        {
                            value = new RalroRoBundleManifestEntry();
                            ProtoReader.NoteObject(value, source);
                        }
                    }
                    // Labels is an array, so each run of consecutive field 50 entries is collected
                    // first and then copied into a new array after the old contents. Example:
                    // existing x plus the run a, b gives x, a, b. Runs that are not next to each
                    // other each allocate again and are added in stream order.
                    var arr7 = value.Labels;
                    var list7 = new List<string>();
                    // Reusing num here does no harm, because the while condition of the outer loop
                    // assigns num again before it is next read.
                    num = source.FieldNumber; 
                    do
                    {
                        list7.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(num));
                    int oldLen7 = arr7 == null ? 0 : arr7.Length;
                    num = oldLen7;
                    var arr7b = new string[oldLen7 + list7.Count];
                    if(num != 0)
                        (arr7 as System.Array).CopyTo(arr7b, 0);
                    list7.CopyTo(arr7b, num);
                    arr7 = arr7b;
                    if (arr7 != null)
                    {
                        value.Labels = arr7;
                    }
                    continue;
            }

            if (object.ReferenceEquals(value, null))
            {
                value = new RalroRoBundleManifestEntry();
                ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }

        if (object.ReferenceEquals(value, null))
        {
            value = new RalroRoBundleManifestEntry();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// rect, textureRect, pivot and border are structs and are always written as nested
    /// length-prefixed blocks, even when they are all zero. pixelsPerUnit, extrude and meshType are
    /// left out when they are zero or FullRect.
    /// </summary>
    private static void Write(RalroRoBundleManifestSpriteEntry obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(RalroRoBundleManifestSpriteEntry))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoBundleManifestSpriteEntry), obj.GetType());
        }
        UnityEngine.Rect val9 = obj.rect;
        ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
        {
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(val9, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        UnityEngine.Rect val10 = obj.textureRect;
        ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
        {
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(val10, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        UnityEngine.Vector2 val11 = obj.pivot;
        ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
        {
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(val11, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        float val12 = obj.pixelsPerUnit;
        if (val12 != 0F)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val12, dest);
        }
        // extrude is written as an unsigned varint, so small values take a single byte. For
        // example, 1 is written as 0x01 after the field 40 header.
        uint val13 = obj.extrude;
        if (val13 != 0u)
        {
            ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val13, dest);
        }
        var val14 = obj.meshType;

        // FullRect maps to 0 and is never written, and Tight maps to 1. Any other SpriteMeshType
        // value raises an error through ThrowEnumException instead of being written.
        if (val14 != UnityEngine.SpriteMeshType.FullRect)
        {
    ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest);
            switch(val14)
            {
                case UnityEngine.SpriteMeshType.FullRect: ProtoWriter.WriteInt32((int)0, dest); break;
                case UnityEngine.SpriteMeshType.Tight: ProtoWriter.WriteInt32((int)1, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, val14); break;
            }
        }
        UnityEngine.Vector4 val15 = obj.border;
        ProtoWriter.WriteFieldHeader(60, WireType.String, dest);
        {
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(val15, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
