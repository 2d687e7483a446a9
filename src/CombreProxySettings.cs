/// <summary>
/// Protobuf settings adding an API key, a secret key and a Debug flag, as fields 3 to 5.
/// </summary>
[ProtoBuf.ProtoContract()]
public class CombreProxySettings : ProxySettingsBase<CombreProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string ApiKey;
	[ProtoBuf.ProtoMember(4)]
	public string SecretKey;
	[ProtoBuf.ProtoMember(5)]
	public bool Debug;
}
