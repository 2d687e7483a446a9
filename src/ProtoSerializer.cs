/*
 * Encodes and decodes a set of settings types and a file-reference type in the protocol buffers
 * wire format through protobuf-net's TypeModel, with one static Write and one static Read overload
 * per type. Each Write emits field headers and values in ascending tag order, after checking that
 * the runtime type matches exactly. Each Read loops over incoming field headers, creates the
 * target lazily on the first field and skips unknown tags. Write and Read for a type must agree on
 * tag numbers and wire types, since the bytes carry no property names. A static dictionary, filled
 * once in the static constructor, maps each registered type to an integer, and several types share
 * the same integer.
 */
using RalroRo;
using ProtoBuf;
using System;
using ProtoBuf.Meta;

	public sealed partial class ProtoSerializer : TypeModel {
/// <summary>
/// Filled only by the static constructor, which runs before any static member is used. The readonly
/// modifier fixes the reference, not the contents. Keys are types and must be unique, but the
/// mapped values may repeat.
/// </summary>
private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
/// <summary>
/// Holds no state of its own, since every encoder and decoder in the class is static.
/// </summary>
public ProtoSerializer() {
}
/// <summary>
/// The booleans at tags 1 and 2 are always written, even when false. The strings at tags 3 and 4
/// are written only when non-null. A default-constructed object therefore still produces two fields
/// on the wire.
/// </summary>
private static void Write(AdTapsyProxySettings obj,ProtoBuf.ProtoWriter writer) {
// The Type objects are cast to System.Object so the comparison is by reference. An instance of a
// derived type is rejected through ThrowUnexpectedSubtype instead of being written with only these
// fields.
if((System.Object)obj.GetType()!=(System.Object)typeof(AdTapsyProxySettings)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AdTapsyProxySettings), obj.GetType());}
// IsEnabled
{bool val = obj.IsEnabled;
// The header combines tag 1 with the Variant wire type. The boolean then follows as a varint 0 or
// 1.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AllowedInEditor
{bool val = obj.AllowedInEditor;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AndroidAppId
{string val = obj.AndroidAppId;if (val != null) {
// The String wire type is length-delimited, so the text is preceded by its byte length. A null
// string skips both the header and the value, so the field is simply absent.
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// iOSAppId
{string val = obj.iOSAppId;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
}
/// <summary>
/// Passing an existing obj merges into it: only tags present in the input overwrite properties, and
/// absent tags keep the current values. Passing null makes the method build a fresh instance.
/// </summary>
private static AdTapsyProxySettings Read(AdTapsyProxySettings obj, ProtoBuf.ProtoReader reader) {
	int num;
	// ReadFieldHeader returns the next tag, and zero or less ends the current message. Fields are
	// therefore accepted in any order, and when a tag repeats, the last value read wins.
	while((num=reader.ReadFieldHeader())>0) {
switch(num) {
case 1: {
// Creation waits for the first field so that a supplied obj is reused. The new instance is passed
// to NoteObject before any property is set. The same guard repeats in every case because any tag
// may be the first one read.
if(((System.Object)obj==null)) {AdTapsyProxySettings newObject=new AdTapsyProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
// Reads the varint written by WriteBoolean and overwrites what the constructor or a supplied obj
// held.
bool predVal = reader.ReadBoolean();obj.IsEnabled = predVal;
} break;
case 2: {
if(((System.Object)obj==null)) {AdTapsyProxySettings newObject=new AdTapsyProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.AllowedInEditor = predVal;
} break;
case 3: {
if(((System.Object)obj==null)) {AdTapsyProxySettings newObject=new AdTapsyProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
// A null result leaves the property untouched, so a supplied obj keeps its earlier value.
string predVal = reader.ReadString();if(predVal!=null) {obj.AndroidAppId = predVal;}
} break;
case 4: {
if(((System.Object)obj==null)) {AdTapsyProxySettings newObject=new AdTapsyProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.iOSAppId = predVal;}
} break;
default:
	// A tag this type does not handle, such as 5 or 10, still causes the object to be created.
	// SkipField then consumes the value according to its wire type, so the next header lines up.
	// The skipped data is not kept anywhere.
	if(((System.Object)obj==null)) {AdTapsyProxySettings newObject=new AdTapsyProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
reader.SkipField();break;
}
}
// Reached with obj still null only when the input had no fields and no object was supplied, for
// example a zero-length message. The result is then a new instance with constructor defaults,
// never null.
if(((System.Object)obj==null)) {AdTapsyProxySettings newObject=new AdTapsyProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
return obj;
}
/// <summary>
/// Same layout as the first pair, plus a boolean at tag 5 that is written only when true.
/// </summary>
private static void Write(CombreProxySettings obj,ProtoBuf.ProtoWriter writer) {
if((System.Object)obj.GetType()!=(System.Object)typeof(CombreProxySettings)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CombreProxySettings), obj.GetType());}
// IsEnabled
{bool val = obj.IsEnabled;
// Tag 1 is written unconditionally, as in every writer here.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AllowedInEditor
{bool val = obj.AllowedInEditor;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// ApiKey
{string val = obj.ApiKey;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// SecretKey
{string val = obj.SecretKey;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// Debug
{bool val = obj.Debug;if (val) {
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}}
}
/// <summary>
/// Accepts tags 1 to 5 and skips any other tag. Tag 5 can only be present if Debug was true when
/// the message was written.
/// </summary>
private static CombreProxySettings Read(CombreProxySettings obj, ProtoBuf.ProtoReader reader) {
	int num;
	while((num=reader.ReadFieldHeader())>0) {
switch(num) {
case 1: {
if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.IsEnabled = predVal;
} break;
case 2: {
if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.AllowedInEditor = predVal;
} break;
case 3: {
if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
// Only a non-null string replaces ApiKey.
string predVal = reader.ReadString();if(predVal!=null) {obj.ApiKey = predVal;}
} break;
case 4: {
if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.SecretKey = predVal;}
} break;
case 5: {
if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
// This case runs only when the writer saw Debug as true, so predVal is true for data produced by
// the matching Write.
bool predVal = reader.ReadBoolean();obj.Debug = predVal;
} break;
default:
	if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
reader.SkipField();break;
}
}
if(((System.Object)obj==null)) {CombreProxySettings newObject=new CombreProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
return obj;
}
/// <summary>
/// Writes only the two booleans at tags 1 and 2, so every output from this type holds exactly those
/// two fields.
/// </summary>
private static void Write(ChartboostProxySettings obj,ProtoBuf.ProtoWriter writer) {
if((System.Object)obj.GetType()!=(System.Object)typeof(ChartboostProxySettings)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChartboostProxySettings), obj.GetType());}
// IsEnabled
{bool val = obj.IsEnabled;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AllowedInEditor
{bool val = obj.AllowedInEditor;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
}
/// <summary>
/// Any tag above 2 goes to the default branch and is skipped. For example, a tag 3 string in the
/// input is consumed and discarded.
/// </summary>
private static ChartboostProxySettings Read(ChartboostProxySettings obj, ProtoBuf.ProtoReader reader) {
	int num;
	while((num=reader.ReadFieldHeader())>0) {
switch(num) {
case 1: {
if(((System.Object)obj==null)) {ChartboostProxySettings newObject=new ChartboostProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.IsEnabled = predVal;
} break;
case 2: {
if(((System.Object)obj==null)) {ChartboostProxySettings newObject=new ChartboostProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.AllowedInEditor = predVal;
} break;
default:
	if(((System.Object)obj==null)) {ChartboostProxySettings newObject=new ChartboostProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
reader.SkipField();break;
}
}
if(((System.Object)obj==null)) {ChartboostProxySettings newObject=new ChartboostProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
return obj;
}
/// <summary>
/// Writes three strings at tags 3 to 5 after the two booleans, each only when non-null.
/// </summary>
private static void Write(GoogleAnalyticsProxySettings obj,ProtoBuf.ProtoWriter writer) {
if((System.Object)obj.GetType()!=(System.Object)typeof(GoogleAnalyticsProxySettings)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GoogleAnalyticsProxySettings), obj.GetType());}
// IsEnabled
{bool val = obj.IsEnabled;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AllowedInEditor
{bool val = obj.AllowedInEditor;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// TrackingID
{string val = obj.TrackingID;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// AppName
{string val = obj.AppName;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// AppVersion
{string val = obj.AppVersion;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
// Tag 5 carries a string here, whereas the second and fifth types use tag 5 for a boolean. Tag
// numbers are only meaningful within one type.
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
}
/// <summary>
/// Tags 3, 4 and 5 all go through ReadString, and null results keep the existing property values.
/// </summary>
private static GoogleAnalyticsProxySettings Read(GoogleAnalyticsProxySettings obj, ProtoBuf.ProtoReader reader) {
	int num;
	while((num=reader.ReadFieldHeader())>0) {
switch(num) {
case 1: {
if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.IsEnabled = predVal;
} break;
case 2: {
if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.AllowedInEditor = predVal;
} break;
case 3: {
if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.TrackingID = predVal;}
} break;
case 4: {
if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.AppName = predVal;}
} break;
case 5: {
if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.AppVersion = predVal;}
} break;
default:
	if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
reader.SkipField();break;
}
}
if(((System.Object)obj==null)) {GoogleAnalyticsProxySettings newObject=new GoogleAnalyticsProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
return obj;
}
/// <summary>
/// Same layout as the second type: two booleans, two strings at tags 3 and 4, and a boolean at tag
/// 5 written only when true.
/// </summary>
private static void Write(IQUProxySettings obj,ProtoBuf.ProtoWriter writer) {
if((System.Object)obj.GetType()!=(System.Object)typeof(IQUProxySettings)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(IQUProxySettings), obj.GetType());}
// IsEnabled
{bool val = obj.IsEnabled;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AllowedInEditor
{bool val = obj.AllowedInEditor;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// ApiKey
{string val = obj.ApiKey;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// ApiSecret
{string val = obj.ApiSecret;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// Payable
{bool val = obj.Payable;if (val) {
// Only true reaches this header. A reader cannot tell a written false from a missing field.
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}}
}
/// <summary>
/// Mirrors the writer tag for tag. Payable is assigned only when tag 5 is present.
/// </summary>
private static IQUProxySettings Read(IQUProxySettings obj, ProtoBuf.ProtoReader reader) {
	int num;
	while((num=reader.ReadFieldHeader())>0) {
switch(num) {
case 1: {
if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.IsEnabled = predVal;
} break;
case 2: {
if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.AllowedInEditor = predVal;
} break;
case 3: {
if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.ApiKey = predVal;}
} break;
case 4: {
if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.ApiSecret = predVal;}
} break;
case 5: {
if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.Payable = predVal;
} break;
default:
	if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
reader.SkipField();break;
}
}
if(((System.Object)obj==null)) {IQUProxySettings newObject=new IQUProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
return obj;
}
/// <summary>
/// Two booleans and two optional strings, the same layout as the first pair with different property
/// names at tags 3 and 4.
/// </summary>
private static void Write(ParseProxySettings obj,ProtoBuf.ProtoWriter writer) {
if((System.Object)obj.GetType()!=(System.Object)typeof(ParseProxySettings)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ParseProxySettings), obj.GetType());}
// IsEnabled
{bool val = obj.IsEnabled;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// AllowedInEditor
{bool val = obj.AllowedInEditor;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(val,  writer);}
// ApplicationID
{string val = obj.ApplicationID;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// DotNetKey
{string val = obj.DotNetKey;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
}
/// <summary>
/// Skips unknown tags as the other readers do, and empty input yields a default instance.
/// </summary>
private static ParseProxySettings Read(ParseProxySettings obj, ProtoBuf.ProtoReader reader) {
	int num;
	while((num=reader.ReadFieldHeader())>0) {
switch(num) {
case 1: {
if(((System.Object)obj==null)) {ParseProxySettings newObject=new ParseProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.IsEnabled = predVal;
} break;
case 2: {
if(((System.Object)obj==null)) {ParseProxySettings newObject=new ParseProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
bool predVal = reader.ReadBoolean();obj.AllowedInEditor = predVal;
} break;
case 3: {
if(((System.Object)obj==null)) {ParseProxySettings newObject=new ParseProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.ApplicationID = predVal;}
} break;
case 4: {
if(((System.Object)obj==null)) {ParseProxySettings newObject=new ParseProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
string predVal = reader.ReadString();if(predVal!=null) {obj.DotNetKey = predVal;}
} break;
default:
	if(((System.Object)obj==null)) {ParseProxySettings newObject=new ParseProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
reader.SkipField();break;
}
}
// Guarantees a non-null return even when the loop never ran.
if(((System.Object)obj==null)) {ParseProxySettings newObject=new ParseProxySettings();ProtoBuf.ProtoReader.NoteObject(newObject, reader);obj=newObject;}
return obj;
}
/// <summary>
/// An instance that is also a RalroRoBaseRef gets a nested sub-item under tag 10. Its own fields 1
/// to 4 are then written after it in the same message.
/// </summary>
private static void Write(EditorFileReference obj,ProtoBuf.ProtoWriter writer) {
// The as cast yields null when obj is not a RalroRoBaseRef. In that case the exact-type check in
// the else branch runs instead.
RalroRoBaseRef baseRef = obj as RalroRoBaseRef;
if(baseRef != null) {
// Tag 10 uses the length-delimited wire type because the nested data is itself a message.
ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
// The token from StartSubItem must be passed to EndSubItem on the same writer. Everything written
// in between is framed as one length-prefixed block, so the header, start, body and end must stay
// in this order.
ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(baseRef, writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
} else if((System.Object)obj.GetType()!=(System.Object)typeof(EditorFileReference)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EditorFileReference), obj.GetType());}
// Name
{string val = obj.Name;if (val != null) {
// Name, Path and GUID at tags 1 to 3 are each written only when non-null, after any tag 10 block.
// A plain EditorFileReference with all three null and a zero identifier produces no bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// Path
{string val = obj.Path;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// GUID
{string val = obj.GUID;if (val != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(val,  writer);}}
// LocalIdentifier
{int val = obj.LocalIdentifier;if (val != 0) {
// Zero is omitted. Nonzero values go out as varints, and under protobuf's int32 encoding a
// negative value takes ten bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val,  writer);}}
}
// Straight Data
// IsEnabled=1 Boolean IsEnabled
// AllowedInEditor=2 Boolean AllowedInEditor
// AndroidAppId=3 String AndroidAppId
// iOSAppId=4 String iOSAppId
// Straight Data
// IsEnabled=1 Boolean IsEnabled
// AllowedInEditor=2 Boolean AllowedInEditor
// ApiKey=3 String ApiKey
// SecretKey=4 String SecretKey
// Debug=5 Boolean Debug
// Straight Data
// IsEnabled=1 Boolean IsEnabled
// AllowedInEditor=2 Boolean AllowedInEditor
// Straight Data
// IsEnabled=1 Boolean IsEnabled
// AllowedInEditor=2 Boolean AllowedInEditor
// TrackingID=3 String TrackingID
// AppName=4 String AppName
// AppVersion=5 String AppVersion
// Straight Data
// IsEnabled=1 Boolean IsEnabled
// AllowedInEditor=2 Boolean AllowedInEditor
// ApiKey=3 String ApiKey
// ApiSecret=4 String ApiSecret
// Payable=5 Boolean Payable
// Straight Data
// IsEnabled=1 Boolean IsEnabled
// AllowedInEditor=2 Boolean AllowedInEditor
// ApplicationID=3 String ApplicationID
// DotNetKey=4 String DotNetKey
// Name=1 String Name
// Path=2 String Path
// GUID=3 String GUID
// LocalIdentifier=4 Int32 LocalIdentifier
      static ProtoSerializer() {
		  // The capacity of 91 equals the number of Add calls below, so the dictionary does not
		  // grow while it is filled. Add throws on a repeated type, so each type can appear only
		  // once.
		  knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(91); 
			// RalroRoBaseRef, RalroRoSpriteRef and EditorFileReference all map to 15. A lookup
			// for any of them selects the same key.
			knownTypes.Add(typeof(RalroRoBaseRef),15);
			knownTypes.Add(typeof(RalroRoSpriteRef),15);
			// Shares 26 with PlatformDependentEntry further down, so both types map to the same
			// value.
			knownTypes.Add(typeof(GameCenterLeaderboardEntry),26);
			// This type and the next share 40 with TestClassInner below.
			knownTypes.Add(typeof(RalroRo.TestClassString),40);
			knownTypes.Add(typeof(RalroRo.TestClassFloat),40);
			// These three types share 43 with Item below.
			knownTypes.Add(typeof(ArrowData),43);
			knownTypes.Add(typeof(RewardItem),43);
			knownTypes.Add(typeof(TrapData),43);
			// Shares 58 with BaseStat below.
			knownTypes.Add(typeof(LevelStat),58);
			// Values 9 to 14 go to the six settings types whose Write and Read overloads appear
			// above, in the same order.
			knownTypes.Add(typeof(AdTapsyProxySettings),9);
			knownTypes.Add(typeof(CombreProxySettings),10);
			knownTypes.Add(typeof(ChartboostProxySettings),11);
			knownTypes.Add(typeof(GoogleAnalyticsProxySettings),12);
			knownTypes.Add(typeof(IQUProxySettings),13);
			knownTypes.Add(typeof(ParseProxySettings),14);
			// The file-reference type with its own Write overload above. Its value 15 is the one
			// also given to the two types at the top.
			knownTypes.Add(typeof(EditorFileReference),15);
			knownTypes.Add(typeof(IAPStoreProduct),16);
			knownTypes.Add(typeof(IAPStoreProxySettings),17);
			knownTypes.Add(typeof(RalroRoBundleManifest),18);
			knownTypes.Add(typeof(RalroRoBundleManifestEntry),19);
			knownTypes.Add(typeof(RalroRoBundleManifestSpriteEntry),20);
			knownTypes.Add(typeof(RalroRoBundleObject),21);
			knownTypes.Add(typeof(CrashLogProxySettings),22);
			knownTypes.Add(typeof(LogManagerData),23);
			knownTypes.Add(typeof(FacebookProxySettings),24);
			knownTypes.Add(typeof(GameCenterProxySettings),25);
			knownTypes.Add(typeof(PlatformDependentEntry),26);
			knownTypes.Add(typeof(LanguageEntry),27);
			knownTypes.Add(typeof(LanguangeEntryText),28);
			knownTypes.Add(typeof(LanguageKey),29);
			knownTypes.Add(typeof(LanguageManager),30);
			knownTypes.Add(typeof(WebSocketEntry),31);
			knownTypes.Add(typeof(WebSocketProxySettings),32);
			knownTypes.Add(typeof(SupersonicProxySettings),33);
			knownTypes.Add(typeof(UnityAdsProxySettings),34);
			knownTypes.Add(typeof(UnitySocialProxySettings),35);
			knownTypes.Add(typeof(RalroRo.ComponentSettings),36);
			knownTypes.Add(typeof(TestFairyProxySettings),37);
			knownTypes.Add(typeof(RateHelper),38);
			knownTypes.Add(typeof(RalroRo.TestClass),39);
			knownTypes.Add(typeof(RalroRo.TestClassInner),40);
			knownTypes.Add(typeof(AnimationStateEntry),41);
			knownTypes.Add(typeof(AnimationStateInfo),42);
			knownTypes.Add(typeof(Item),43);
			knownTypes.Add(typeof(ArrowDatabase),44);
			knownTypes.Add(typeof(Bow),45);
			knownTypes.Add(typeof(SpecialArrow),46);
			knownTypes.Add(typeof(EnemyData),47);
			knownTypes.Add(typeof(EnemyDatabase),48);
			knownTypes.Add(typeof(LevelReward),49);
			knownTypes.Add(typeof(TrapSceneData),50);
			knownTypes.Add(typeof(TrapUpgradeData),51);
			knownTypes.Add(typeof(TrapJob),52);
			knownTypes.Add(typeof(TrapDatabase),53);
			knownTypes.Add(typeof(CompletedLevel),54);
			knownTypes.Add(typeof(DailyMission),55);
			knownTypes.Add(typeof(Mission),56);
			knownTypes.Add(typeof(ArrowStat),57);
			knownTypes.Add(typeof(BaseStat),58);
			knownTypes.Add(typeof(DeviceData),59);
			knownTypes.Add(typeof(TinyData),60);
			knownTypes.Add(typeof(TinySettings),61);
			// Unity's vector, quaternion, rect and color types take values 62 to 67.
			knownTypes.Add(typeof(UnityEngine.Vector2),62);
			knownTypes.Add(typeof(UnityEngine.Vector3),63);
			knownTypes.Add(typeof(UnityEngine.Vector4),64);
			knownTypes.Add(typeof(UnityEngine.Quaternion),65);
			knownTypes.Add(typeof(UnityEngine.Rect),66);
			knownTypes.Add(typeof(UnityEngine.Color),67);
			knownTypes.Add(typeof(IAPStoreEntryProductType),68);
			// Each closed generic KeyValuePair is a distinct Type, so different type arguments
			// need separate entries, as with values 69 and 75 to 88.
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<System.String,RalroRoBundleManifestEntry>),69);
			knownTypes.Add(typeof(RalroRoBundleLoadType),70);
			knownTypes.Add(typeof(TextureLoadType),71);
			knownTypes.Add(typeof(UnityEngine.SpriteMeshType),72);
			knownTypes.Add(typeof(AndroidPlatformEnum),73);
			knownTypes.Add(typeof(WireType),74);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<System.Int32,System.Int32>),75);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<System.String, System.String>),76);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<WireType,WireType>),77);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<Int32, RalroRo.TestClassInner>),78);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, RalroRo.TestClassInner>),79);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<Int32, System.Int32[]>),80);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<Int32, System.Collections.Generic.List<System.Int32>>),81);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<Int32, System.Collections.Generic.HashSet<System.Int32>>),82);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<String, System.Int32[]>),83);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<String, System.Collections.Generic.List<System.Int32>>),84);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<String, System.Collections.Generic.HashSet<System.Int32>>),85);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, RalroRo.TestClassInner[]>),86);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, System.Collections.Generic.List<RalroRo.TestClassInner>>),87);
			knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner, System.Collections.Generic.HashSet<RalroRo.TestClassInner>>),88);
			knownTypes.Add(typeof(CurrencyType),89);
			// Values run from 9 to 90, which gives 82 distinct numbers. The nine extra entries
			// that reuse a number (two on 15, one on 26, two on 40, three on 43, one on 58) bring
			// the total to 91.
			knownTypes.Add(typeof(TinySettings.ChestRestrictionTypeEnum),90);
		}
	}
