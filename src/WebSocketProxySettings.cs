/*
 * Proxy settings holding a list of entries and an int SelectedEntry, tags 3 and 4.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class WebSocketProxySettings : ProxySettingsBase<WebSocketProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public int SelectedEntry;
	[ProtoBuf.ProtoMember(4)]
	public List<WebSocketEntry> Entries;
}
