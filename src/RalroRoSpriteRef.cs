/// <summary>
/// RalroRoBaseRef subtype with no members; carried under the base's include tag 2.
/// </summary>
[ProtoBuf.ProtoContract()]
public class RalroRoSpriteRef : RalroRoBaseRef
{
}
