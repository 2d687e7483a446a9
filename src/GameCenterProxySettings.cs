/*
 * Protobuf settings with editor mock sign-in values (an authenticate flag, user name and ID,
 * underage flag), an AutoSignIn flag, Google Play and Amazon IDs, an Android platform choice, and
 * leaderboard entries carrying per-platform IDs.
 */
using System.Collections.Generic;

/// <summary>
/// AndroidPlatform starts as GooglePlay, the value the serializer leaves out.
/// </summary>
[ProtoBuf.ProtoContract()]
public class GameCenterProxySettings : ProxySettingsBase<GameCenterProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public bool MockEditorAuthenticate;
	[ProtoBuf.ProtoMember(4)]
	public string EditorUserName;
	[ProtoBuf.ProtoMember(5)]
	public string EditorUserID;
	[ProtoBuf.ProtoMember(6)]
	public bool EditorUnderage;
	[ProtoBuf.ProtoMember(7)]
	public bool AutoSignIn;
	[ProtoBuf.ProtoMember(8)]
	public string GooglePlayId;
	[ProtoBuf.ProtoMember(9)]
	public string AmazonId;
	/// <summary>
	/// Play equals GooglePlay, so either name stores the same value, 1.
	/// </summary>
	[ProtoBuf.ProtoMember(10)]
	public AndroidPlatformEnum AndroidPlatform = AndroidPlatformEnum.GooglePlay;
	[ProtoBuf.ProtoMember(11)]
	public List<GameCenterLeaderboardEntry> LeaderboardEntries;
}
