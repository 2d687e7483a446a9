/// <summary>
/// Protobuf pair of a URL and a port, the port kept as text.
/// </summary>
[ProtoBuf.ProtoContract()]
public class WebSocketEntry
{
	[ProtoBuf.ProtoMember(1)]
	public string URL;
	[ProtoBuf.ProtoMember(2)]
	public string Port;
}
