/// <summary>
/// Proxy settings adding nothing; only the base's two flags are stored.
/// </summary>
[ProtoBuf.ProtoContract()]
public class UnitySocialProxySettings : ProxySettingsBase<UnitySocialProxySettings>
{
}
