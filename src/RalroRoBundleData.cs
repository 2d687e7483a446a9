/*
 * Persisted bundle version numbers, kept as a lazily loaded singleton. Instance fetches the stored
 * object from StorageManager on first access, and Save writes it back.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class RalroRoBundleData
{
	[JsonIgnore(JsonIgnoreWhen.Serializing | JsonIgnoreWhen.Deserializing)]
	private static RalroRoBundleData instance;

	[Obsolete] public int CurrentGameVersion;
	public int CurrentBundleVersion;

	public Dictionary<int, int> OfflineBundleVersion = new Dictionary<int, int>();

	[JsonIgnore(JsonIgnoreWhen.Serializing | JsonIgnoreWhen.Deserializing)]
	public static RalroRoBundleData Instance
	{
		get
		{
			// The object is loaded only once; later reads return the cached copy.
			if (instance == null)
			{
				instance = StorageManager.Data<RalroRoBundleData>();
			}

			return instance;
		}
	}

	public static void Save()
	{
		StorageManager.Save<RalroRoBundleData>(true);
	}
}
