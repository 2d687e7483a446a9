/// <summary>
/// Proxy settings adding one string key per platform and four booleans at tags 3 to 8, after the
/// base's tags 1 and 2.
/// </summary>
[ProtoBuf.ProtoContract()]
public class SupersonicProxySettings : ProxySettingsBase<SupersonicProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string AndroidApplicationKey;
	[ProtoBuf.ProtoMember(4)]
	public string iOSApplicationKey;
	[ProtoBuf.ProtoMember(5)]
	public bool InitInterstitial;
	[ProtoBuf.ProtoMember(6)]
	public bool InitOfferwall;
	[ProtoBuf.ProtoMember(7)]
	public bool InitRewardedVideo;
	[ProtoBuf.ProtoMember(8)]
	public bool AutoPrefetchInterstitial;
}
