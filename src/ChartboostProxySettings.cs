/// <summary>
/// Protobuf settings type that adds no fields to ProxySettingsBase.
/// </summary>
[ProtoBuf.ProtoContract()]
public class ChartboostProxySettings : ProxySettingsBase<ChartboostProxySettings>
{
}
