using System;

/// <summary>
/// An asset in a downloaded bundle: the bundle it is in (BundleID) and its own GUID.
/// </summary>
[ProtoBuf.ProtoContract()]
public class RalroRoBundleObject
{
	[ProtoBuf.ProtoMember(10)]
	public string GUID;
	[ProtoBuf.ProtoMember(15)]
	public int FileID;
	[ProtoBuf.ProtoMember(20)]
	public int BundleID;

	/// <summary>
	/// The manifest the object was listed in; not stored with the object.
	/// </summary>
	[NonSerialized]
	public RalroRoBundleManifest Manifest;

	/// <summary>
	/// Loads the asset named GUID from the loaded bundle BundleID, as T.
	/// </summary>
	public T LoadAsset<T>() where T : UnityEngine.Object
	{
		return AssetBundles.Instance.Bundles[BundleID].LoadAsset<T>(GUID);
	}
}
