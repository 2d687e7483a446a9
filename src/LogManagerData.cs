/// <summary>
/// Protobuf record holding PreviousMessage as raw bytes.
/// </summary>
[ProtoBuf.ProtoContract()]
public class LogManagerData
{
	[ProtoBuf.ProtoMember(1)]
	public byte[] PreviousMessage;
}
