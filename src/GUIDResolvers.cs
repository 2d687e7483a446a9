/*
 * Maps GUID strings to the resolver objects listed on the GUIDResolvers asset. Get builds a static
 * dictionary from Resolvers on first use and keeps it until Recache clears it. An empty or unknown
 * GUID returns a new DummyResolver, and an unknown one also logs an error.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GUIDResolver 
{
	public string GUID;
	public Object ResolverObject; 
}

public class GUIDResolvers : ScriptableObjectBase<GUIDResolvers> {

	public GUIDResolver[] Resolvers;
	static Dictionary<string, IGUIDResolver> s_cachedResolvers;
	static Dictionary<string, IGUIDResolver> cachedResolvers
	{
		get
		{
			if (s_cachedResolvers == null)
			{
				s_cachedResolvers = new Dictionary<string, IGUIDResolver>();
				for (int i = 0, imax = Instance.Resolvers.Length; i < imax; i++)
				{
					// Dictionary.Add throws on a duplicate GUID, and the cast throws if the object
					// does not implement IGUIDResolver.
					s_cachedResolvers.Add(Instance.Resolvers[i].GUID, (IGUIDResolver)Instance.Resolvers[i].ResolverObject);
				}
			}
			return s_cachedResolvers;
		}
	}

	public static IGUIDResolver Get(string guid)
	{
		if (string.IsNullOrEmpty(guid))
		{
			return new DummyResolver();
		}

		IGUIDResolver obj;
		if (cachedResolvers.TryGetValue(guid, out obj))
		{
			return obj;
		}

		Debug.LogError("GUIDResolvers cant find guid: " + guid);
		return new DummyResolver();
	}

	public void Recache()
	{
		s_cachedResolvers = null;
	}
}
