// Stand-in for the Unity engine: ScriptableObject assets and Resources, which finds loaded assets.
using System.Collections.Generic;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T { name = typeof(T).Name };
        }
    }

    public static class Resources
    {
        /// <summary>Every live object of type T: the assets the host made, and scene objects.</summary>
        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            var result = new List<T>();
            foreach (var obj in Engine.AllObjects)
            {
                if (obj is T t)
                {
                    result.Add(t);
                }
            }
            return result.ToArray();
        }
    }
}
