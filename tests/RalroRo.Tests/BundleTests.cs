/*
 * Checks that a mono object reference resolves its GUID, through the AssetBundles registry of
 * additional assets, to the asset in the bundle that entry names, and that a bundle object is
 * valid only with a manifest.
 */
using System;
using UnityEngine;
using Xunit;

namespace RalroRo.Tests
{
    public class BundleTests : Scene
    {
        [Fact]
        public void AMonoObjectRefLoadsTheAdditionalAssetItsGUIDNames()
        {
            var sword = new Sprite { name = "guid-sword" };
            var shield = new Sprite { name = "guid-shield" };
            var bundles = new GameObject("AssetBundles").AddComponent<AssetBundles>();
            // Both sprites sit in bundle 4; each sprite's name equals its GUID, and both GUID
            // entries point at that bundle.
            bundles.Bundles[4] = new AssetBundle(sword, shield);
            bundles.AdditionalAssets.Add(new RalroRoBundleObject { GUID = "guid-sword", BundleID = 4 });
            bundles.AdditionalAssets.Add(new RalroRoBundleObject { GUID = "guid-shield", BundleID = 4 });

            Assert.Same(shield, new RalroRoBundleMonoObjectRef { GUID = "guid-shield" }.LoadAsset<Sprite>());
            Assert.Same(sword, new RalroRoBundleMonoObjectRef { GUID = "guid-sword" }.LoadAsset<Sprite>());
            // A GUID absent from AdditionalAssets throws NullReferenceException rather than
            // returning null.
            Assert.Throws<NullReferenceException>(() => new RalroRoBundleMonoObjectRef { GUID = "guid-bow" }.LoadAsset<Sprite>());
        }

        [Fact]
        public void ABundleObjectIsValidOnlyWithAManifest()
        {
            // Calling on a null reference returns false instead of throwing, which C# allows only
            // when IsValid is an extension method.
            Assert.False(((RalroRoBundleObject)null).IsValid());
            Assert.False(new RalroRoBundleObject { GUID = "g" }.IsValid());
            Assert.True(new RalroRoBundleObject { GUID = "g", Manifest = new RalroRoBundleManifest() }.IsValid());
        }
    }
}
