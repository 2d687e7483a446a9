/// <summary>
/// Protobuf settings with four flags for login and for what to fetch after it, plus an AppToken
/// string, as fields 3 to 7.
/// </summary>
[ProtoBuf.ProtoContract()]
public class FacebookProxySettings : ProxySettingsBase<FacebookProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public bool InitAndLogin;
	[ProtoBuf.ProtoMember(4)]
	public bool GetNameAfterLogin;
	[ProtoBuf.ProtoMember(5)]
	public bool GetEmailAfterLogin;
	[ProtoBuf.ProtoMember(6)]
	public bool GetFriendsAfterLogin;
	[ProtoBuf.ProtoMember(7)]
	public string AppToken;
}
