using ProtoBuf;

/// <summary>
/// Settings every proxy has; the derived settings number their own members from 3 on.
/// </summary>
[ProtoBuf.ProtoContract()]
public class ProxySettingsBase<T> where T : ProxySettingsBase<T>
{
	[ProtoBuf.ProtoMember(1)]
	public bool IsEnabled;
	[ProtoBuf.ProtoMember(2)]
	public bool AllowedInEditor;
}
