/// <summary>
/// Protobuf manifest record of a bundle asset: load type, texture load type, path, sprite data and
/// labels, tagged in tens.
/// </summary>
[ProtoBuf.ProtoContract()]
public class RalroRoBundleManifestEntry
{
	[ProtoBuf.ProtoMember(10)]
	public RalroRoBundleLoadType LoadType;
	[ProtoBuf.ProtoMember(20)]
	public TextureLoadType TextureLoadType;
	[ProtoBuf.ProtoMember(30)]
	public string Path;
	[ProtoBuf.ProtoMember(40)]
	public RalroRoBundleManifestSpriteEntry Sprite;
	[ProtoBuf.ProtoMember(50)]
	public string[] Labels;
}
