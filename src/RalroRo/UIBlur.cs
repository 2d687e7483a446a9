/*
 * Captures the current frame from every active camera into a temporary render texture and shows
 * it, then blurs it in passes through a three-pass material and fades the blurred background in.
 * StartBlur runs the capture, two blur iterations and the fade-in in that order, and StopBlur
 * fades out and releases the blurred texture. The coroutines share renderTextureOriginal and
 * renderTexture, so ApplyBlur needs a capture first, and FadeIn releases the original.
 */
namespace RalroRo
{
    using System.Collections;
    using UnityEngine;
    using UnityEngine.UI;

    public class UIBlur : RalroRoSingleton<UIBlur>
    {
        public CanvasGroup BackGround;
        public RawImage BackgroundTexture;
        public RawImage BackgroundOriginalTexture;

        public RenderTexture renderTextureOriginal;
        public RenderTexture renderTexture;

        public Material blurMaterial;

        public Camera Camera;
        /// <summary>
        /// Grows by one on each ApplyBlur and is reset to zero on each capture; it widens the
        /// offset of blur pass 1.
        /// </summary>
        private int IterationOffset;

        [Range(0.0f, 10.0f)]
        public float blurSize = 3.0f;

        public Coroutine RenderBlur()
        {
            return StartCoroutine(RenderBlurCoroutine());
        }

        IEnumerator RenderBlurCoroutine()
        {
            // Waiting for the end of the frame lets the capture run after the frame has rendered.
            yield return new WaitForEndOfFrame();
            InternalRenderBlur();
        }

        void InternalRenderBlur()
        {
            IterationOffset = 0;
            int width = Screen.width;
            int height = Screen.height;
            // Hiding the overlays and disabling Camera keeps them out of the capture; a disabled
            // Camera also fails the isActiveAndEnabled check below.
            this.BackgroundOriginalTexture.gameObject.SetActive(false);
            this.BackGround.gameObject.SetActive(false);
            this.Camera.enabled = false;
            this.renderTextureOriginal = RenderTexture.GetTemporary(width, height, 24);
            RenderTexture.active = renderTextureOriginal;
            this.renderTextureOriginal.filterMode = FilterMode.Bilinear;
            var all = Camera.allCameras;
            for (int i = 0, length = all.Length; i < length; i++)
            {
                if (all[i].isActiveAndEnabled)
                {
                    // Each active camera renders into the same texture in turn, then its target is
                    // reset to null so it renders to the screen again.
                    all[i].targetTexture = renderTextureOriginal;
                    all[i].Render();
                    all[i].targetTexture = null;
                }
            }

            BackgroundOriginalTexture.texture = renderTextureOriginal;
            this.Camera.enabled = true;
            RenderTexture.active = null;
            this.BackgroundOriginalTexture.gameObject.SetActive(true);
        }

        public void ApplyBlur()
        {
            // The offset is read before the increment at the end, so the first call uses 0 and the
            // second uses 1.
            float offset = IterationOffset;
            blurMaterial.SetVector(ShaderCommon.PARAMETER_ID, new Vector4(blurSize, -blurSize, 0.0f, 0.0f));

            int width = Screen.width;
            int height = Screen.height;
            // The first call after startup or a fade-out blurs the original capture with pass 0;
            // later calls blur the previous result, so the blur accumulates.
            if (this.renderTexture == null) 
            {
                this.renderTexture = RenderTexture.GetTemporary(width, height, 24);
                this.renderTexture.filterMode = FilterMode.Bilinear;
                Graphics.Blit(this.renderTextureOriginal, this.renderTexture, blurMaterial, 0);
            } 
            else 
            {
                RenderTexture temp = RenderTexture.GetTemporary(width, height, 24);
                temp.filterMode = FilterMode.Bilinear;
                Graphics.Blit(this.renderTexture, temp, blurMaterial, 0);
                // The previous texture is released once it is replaced, so only the newest
                // temporary is held.
                RenderTexture.ReleaseTemporary(this.renderTexture);
                this.renderTexture = temp;
            }

            // Pass 1 uses a widened size: with blurSize 3 on the second call, the vector is (4,
            // -4, 0, 0).
            blurMaterial.SetVector(ShaderCommon.PARAMETER_ID, new Vector4(blurSize + offset, -blurSize - offset, 0.0f, 0.0f));
            RenderTexture temp2 = RenderTexture.GetTemporary(width, height, 24);
            temp2.filterMode = FilterMode.Bilinear;
            Graphics.Blit(this.renderTexture, temp2, blurMaterial, 1);
            RenderTexture.ReleaseTemporary(this.renderTexture);
            this.renderTexture = temp2;

            temp2 = RenderTexture.GetTemporary(width, height, 24);
            temp2.filterMode = FilterMode.Bilinear;
            Graphics.Blit(this.renderTexture, temp2, blurMaterial, 2);
            RenderTexture.ReleaseTemporary(this.renderTexture);
            this.renderTexture = temp2;

            BackgroundTexture.texture = renderTexture;

            ++IterationOffset;
        }

        public Coroutine FadeIn(float s)
        {
            return StartCoroutine(FadeInCoroutine());
        }

        IEnumerator FadeInCoroutine()
        {
            BackGround.gameObject.SetActive(true);
            float f = 0f;
            while (f < 1f)
            {
                // Alpha rises by twice the unscaled delta, so the fade takes about half a second
                // regardless of Time.timeScale.
                f += Time.unscaledDeltaTime * 2f;
                BackGround.alpha = f;
                yield return null;
            }

            BackGround.alpha = 1f;
            BackgroundOriginalTexture.gameObject.SetActive(false);
            // Once the blurred background is opaque, the unblurred capture is hidden and released,
            // so the next ApplyBlur after a fade-out needs a fresh capture, which Sequence
            // provides.
            RenderTexture.ReleaseTemporary(renderTextureOriginal);
            this.renderTextureOriginal = null;
        }

        public Coroutine FadeOut(float s)
        {
            return StartCoroutine(FadeOutCoroutine());
        }

        IEnumerator FadeOutCoroutine()
        {
            float f = 1f;
            while (f > 0f)
            {
                f -= Time.unscaledDeltaTime * 2f;
                BackGround.alpha = f;
                yield return null;
            }

            BackGround.alpha = 0f;
            BackGround.gameObject.SetActive(false);
            // Nulling renderTexture makes the next ApplyBlur start again from the original
            // capture.
            RenderTexture.ReleaseTemporary(renderTexture);
            this.renderTexture = null;
            Camera.enabled = false;
        }

        internal void StartBlur()
        {
            StartCoroutine(Sequence());
        }

        IEnumerator Sequence()
        {
            // Yielding the returned Coroutine waits for the capture to finish, so both ApplyBlur
            // calls find renderTextureOriginal set.
            yield return RenderBlur();
            ApplyBlur();
            ApplyBlur();
            FadeIn(1f);
        }

        internal void StopBlur()
        {
            StartCoroutine(SequenceStop());
        }

        IEnumerator SequenceStop()
        {
            yield return FadeOut(1f);
        }
    }
}
