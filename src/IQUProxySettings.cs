/// <summary>
/// Protobuf settings adding an API key, an API secret and a Payable flag.
/// </summary>
[ProtoBuf.ProtoContract()]
public class IQUProxySettings : ProxySettingsBase<IQUProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string ApiKey;
	[ProtoBuf.ProtoMember(4)]
	public string ApiSecret;
	[ProtoBuf.ProtoMember(5)]
	public bool Payable;
}
