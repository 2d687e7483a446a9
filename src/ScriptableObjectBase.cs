using UnityEngine;

/// <summary>
/// An asset the project holds once; Instance finds it among the loaded assets on first use.
/// </summary>
public class ScriptableObjectBase<T> : ScriptableObject where T : ScriptableObjectBase<T>
{
	static T instance;

	public static T Instance
	{
		get
		{
			if (instance == null)
			{
				var all = Resources.FindObjectsOfTypeAll<T>();
				instance = all.Length > 0 ? all[0] : null;
			}

			return instance;
		}
	}
}
