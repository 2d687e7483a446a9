/// <summary>
/// Proxy settings adding one ID string per platform and a test-mode flag, tags 3 to 5.
/// </summary>
[ProtoBuf.ProtoContract()]
public class UnityAdsProxySettings : ProxySettingsBase<UnityAdsProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string AndroidId;
	[ProtoBuf.ProtoMember(4)]
	public string iOSId;
	[ProtoBuf.ProtoMember(5)]
	public bool TestMode;
}
