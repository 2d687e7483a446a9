using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The downloaded bundles by BundleID, and the assets in them that the game refers to by GUID.
/// </summary>
public class AssetBundles : RalroRoSingleton<AssetBundles>
{
	public Dictionary<int, AssetBundle> Bundles = new Dictionary<int, AssetBundle>();
	public List<RalroRoBundleObject> AdditionalAssets = new List<RalroRoBundleObject>();
}
