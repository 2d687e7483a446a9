/// <summary>
/// Protobuf record of a rated version string and an int event count.
/// </summary>
[ProtoBuf.ProtoContract()]
public class RateHelper
{
	[ProtoBuf.ProtoMember(1)]
	public string RatedVersion;
	[ProtoBuf.ProtoMember(2)]
	public int CurrentEventCount;
}
