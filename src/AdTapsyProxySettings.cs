/// <summary>
/// Protobuf settings holding an Android and an iOS app ID, as fields 3 and 4.
/// </summary>
[ProtoBuf.ProtoContract()]
public class AdTapsyProxySettings : ProxySettingsBase<AdTapsyProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string AndroidAppId;
	[ProtoBuf.ProtoMember(4)]
	public string iOSAppId;
}
