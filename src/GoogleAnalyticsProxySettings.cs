/*
 * Protobuf-serialized tracking ID, app name and app version that GoogleAnalyticsBehaviour reads.
 */
using UnityEngine;
using ProtoBuf;

[ProtoBuf.ProtoContract()]
public class GoogleAnalyticsProxySettings : ProxySettingsBase<GoogleAnalyticsProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string TrackingID;
	[ProtoBuf.ProtoMember(4)]
	public string AppName;
	[ProtoBuf.ProtoMember(5)]
	public string AppVersion;
	
}
