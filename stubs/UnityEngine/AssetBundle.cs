// Stand-in for the Unity engine: an AssetBundle holds the assets the host put in it.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly Object[] assets;

        /// <summary>Stand-in only: a loaded bundle with these assets, found by their names.</summary>
        public AssetBundle(params Object[] assets)
        {
            this.assets = assets;
        }

        /// <summary>The asset of this name, or null when there is none or it is not a T.</summary>
        public T LoadAsset<T>(string name) where T : Object
        {
            foreach (var asset in assets)
            {
                if (asset.name == name)
                {
                    return asset as T;
                }
            }
            return null;
        }
    }
}
