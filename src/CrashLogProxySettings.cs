/// <summary>
/// Protobuf settings adding one ReportId string, as field 3.
/// </summary>
[ProtoBuf.ProtoContract()]
public class CrashLogProxySettings : ProxySettingsBase<CrashLogProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string ReportId;
}
