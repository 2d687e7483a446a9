/*
 * Tests the UI blur and image group components. UIBlur is expected to capture the main camera,
 * blur the capture in two rounds of three material passes into renderTexture and fade the
 * background in; StopBlur then fades it out, hides it and releases the temporary textures.
 * ImageGroup clones an ImageSwitcher prefab to match Capacity and turns on the first Count
 * switchers.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace RalroRo.Tests
{
    public class UIBlurTests : Scene
    {
        [Fact]
        public void StartBlurFadesInATwiceBlurredCaptureAndStopBlurReleasesIt()
        {
            var main = new GameObject("Main").AddComponent<Camera>();
            var canvas = new GameObject("Canvas");
            var blur = canvas.AddComponent<UIBlur>();
            // The blur's own camera is on the canvas, and the capture is expected to come only
            // from the main camera.
            blur.Camera = canvas.AddComponent<Camera>();
            blur.BackGround = new GameObject("Background").AddComponent<CanvasGroup>();
            blur.BackgroundTexture = blur.BackGround.gameObject.AddComponent<RawImage>();
            blur.BackgroundOriginalTexture = new GameObject("Original").AddComponent<RawImage>();
            blur.blurMaterial = new Material(null);
            // Adding the component registers it as the singleton Instance.
            Assert.Same(blur, UIBlur.Instance);

            UIBlur.Instance.StartBlur();
            // Forty frames are two thirds of a second at the fixed step, which the test expects to
            // be long enough for the fade to reach full alpha.
            Frames(40);

            var blits = Graphics.blits;
            // Two rounds of passes 0, 1 and 2, starting from the capture and ending in
            // renderTexture.
            Assert.Equal(new[] { 0, 1, 2, 0, 1, 2 }, blits.Select(b => b.pass));
            var capture = (RenderTexture)blits[0].source;
            Assert.Equal(new[] { main }, capture.cameras);
            Assert.Same(blur.renderTexture, blur.BackgroundTexture.texture);
            Assert.Same(blits[5].destination, blur.renderTexture);
            var parameters = blits.Select(b => b.vectors[ShaderCommon.PARAMETER_ID]).ToArray();
            // Each blit carries a parameter vector under PARAMETER_ID: the first four use 3 and
            // -3, and the last two use 4 and -4.
            Assert.Equal(new[] { 3f, 3f, 3f, 3f, 4f, 4f }, parameters.Select(v => v.x));
            Assert.Equal(new[] { -3f, -3f, -3f, -3f, -4f, -4f }, parameters.Select(v => v.y));
            Assert.Null(blur.renderTextureOriginal);
            Assert.Equal(1f, blur.BackGround.alpha);
            Assert.False(blur.BackgroundOriginalTexture.gameObject.activeSelf);
            // One temporary texture is still held while the blur is shown.
            Assert.Equal(1, RenderTexture.temporariesHandedOut - RenderTexture.temporariesReleased);

            UIBlur.Instance.StopBlur();
            Frames(40);

            // After stopping, the background is faded out and deactivated, and every temporary
            // texture has been released.
            Assert.Equal(0f, blur.BackGround.alpha);
            Assert.False(blur.BackGround.gameObject.activeSelf);
            Assert.Equal(RenderTexture.temporariesHandedOut, RenderTexture.temporariesReleased);
        }
    }

    public class ImageGroupTests : Scene
    {
        [Fact]
        public void CapacityShowsSwitchersAndCountTurnsTheFirstOn()
        {
            var row = new GameObject("Row");
            var prefab = new GameObject("Switch");
            prefab.transform.SetParent(row.transform, false);
            var switcher = prefab.AddComponent<ImageSwitcher>();
            switcher.Image = prefab.AddComponent<Image>();
            switcher.OnSprite = new Sprite();
            // As a scene holds it: Prefab is set before Awake.
            var holder = new GameObject("Group");
            // The holder is activated only after Prefab is set, so Awake sees the prefab.
            holder.SetActive(false);
            var group = holder.AddComponent<ImageGroup>();
            group.Prefab = switcher;
            holder.SetActive(true);

            group.Capacity = 4;
            // Four switchers are cloned under the prefab's parent row, and the first two of them
            // are turned on.
            group.Count = 2;

            var shown = row.GetComponentsInChildren<ImageSwitcher>();
            Assert.Equal(4, shown.Length);
            Assert.Equal(new[] { true, true, false, false }, shown.Select(s => s.IsOn));
            // Each clone's Image points at its own component, not the prefab's. On switchers show
            // OnSprite, and off ones have no sprite because none is set.
            Assert.Same(shown[2].GetComponent<Image>(), shown[2].Image);
            Assert.Same(switcher.OnSprite, shown[1].Image.sprite);
            Assert.Null(shown[2].Image.sprite);

            group.Capacity = 2;
            // Shrinking to 2 deactivates the extra switchers, which the default
            // GetComponentsInChildren skips, though all four remain children. The first switcher
            // is expected to be off afterwards despite Count 2.
            Assert.Equal(2, row.GetComponentsInChildren<ImageSwitcher>().Length);
            Assert.Equal(4, row.transform.childCount);
            Assert.False(group[0].IsOn);
        }
    }
}
