/*
 * A protobuf record of Unity sprite settings: rect and texture rect, pivot, pixels per unit,
 * extrude, mesh type and border, tagged 10 to 60.
 */
using UnityEngine;

[ProtoBuf.ProtoContract()]
public class RalroRoBundleManifestSpriteEntry
{
	[ProtoBuf.ProtoMember(10)]
	public Rect rect;
	[ProtoBuf.ProtoMember(15)]
	public Rect textureRect;
	[ProtoBuf.ProtoMember(20)]
	public Vector2 pivot;
	[ProtoBuf.ProtoMember(30)]
	public float pixelsPerUnit;
	[ProtoBuf.ProtoMember(40)]
	public uint extrude;
	[ProtoBuf.ProtoMember(50)]
	public SpriteMeshType meshType;
	[ProtoBuf.ProtoMember(60)]
	public Vector4 border;
}
