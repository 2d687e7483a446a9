/// <summary>
/// Proxy settings with one string token at tag 3, after the base's tags.
/// </summary>
[ProtoBuf.ProtoContract()]
public class TestFairyProxySettings : ProxySettingsBase<TestFairyProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string AppToken;
}
