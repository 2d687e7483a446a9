/// <summary>
/// Protobuf reference to a file by name, path, GUID and local identifier; RalroRoBaseRef is its
/// subtype under tag 10.
/// </summary>
[ProtoBuf.ProtoContract()]
[ProtoBuf.ProtoInclude(10, typeof(RalroRoBaseRef))]
public class EditorFileReference
{
	[ProtoBuf.ProtoMember(1)]
	public string Name;
	[ProtoBuf.ProtoMember(2)]
	public string Path;
	[ProtoBuf.ProtoMember(3)]
	public string GUID;
	[ProtoBuf.ProtoMember(4)]
	public int LocalIdentifier;
}
