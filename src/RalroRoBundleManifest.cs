/*
 * Bundle manifest mapping string keys to entries, with member number 10 for both serializers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

[Serializable]
[BSContract]
[ProtoContract]
public class RalroRoBundleManifest
{
	[BSMember(10)]
	[ProtoMember(10)]
	public Dictionary<string, RalroRoBundleManifestEntry> Entries = new Dictionary<string, RalroRoBundleManifestEntry>();
}
