/*
 * Refers to an additional asset by GUID and loads it when asked.
 */
using System;
using UnityEngine;

[Serializable]
public class RalroRoBundleMonoObjectRef
{
	public string GUID;

	public T LoadAsset<T>() where T : UnityEngine.Object
	{
		return AssetBundles.Instance.AdditionalAssets.Find(t => t.GUID == GUID).LoadAsset<T>();
	}
}
