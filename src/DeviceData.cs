/// <summary>
/// Protobuf record with a language as an int and the LastCheckedVersionNumber string.
/// </summary>
[ProtoBuf.ProtoContract()]
public class DeviceData
{
	[ProtoBuf.ProtoMember(1)]
	public int Language;
	[ProtoBuf.ProtoMember(2)]
	public string LastCheckedVersionNumber;
}
