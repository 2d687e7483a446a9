/*
 * Protobuf record of store IDs per platform, build number, version and app name; tags 1 to 6
 * identify each field in stored data.
 */
namespace RalroRo
{
	[ProtoBuf.ProtoContract()]
	public class ComponentSettings
	{
		[ProtoBuf.ProtoMember(1)]
		public string AndroidStoreID;
		[ProtoBuf.ProtoMember(2)]
		public string iOSStoreID;
		[ProtoBuf.ProtoMember(3)]
		public int AppBuild;
		[ProtoBuf.ProtoMember(4)]
		public bool IsGameScriptsInPluginsFolder;
		[ProtoBuf.ProtoMember(5)]
		public string AppVersion;
		[ProtoBuf.ProtoMember(6)]
		public string AppName;
	}
}
