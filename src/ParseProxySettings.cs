/// <summary>
/// Protobuf settings adding an ApplicationID and a DotNetKey string.
/// </summary>
[ProtoBuf.ProtoContract()]
public class ParseProxySettings : ProxySettingsBase<ParseProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string ApplicationID;
	[ProtoBuf.ProtoMember(4)]
	public string DotNetKey;
}
