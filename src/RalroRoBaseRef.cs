/// <summary>
/// Protobuf reference holding a resolver GUID; RalroRoSpriteRef instances travel under include tag
/// 2.
/// </summary>
[ProtoBuf.ProtoContract()]
[ProtoBuf.ProtoInclude(2, typeof(RalroRoSpriteRef))]
public class RalroRoBaseRef : EditorFileReference
{
	[ProtoBuf.ProtoMember(1)]
	public string ResolverGUID;
}
