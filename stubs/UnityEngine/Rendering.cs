// Stand-in for the Unity engine: cameras, render textures, materials and Graphics.Blit.
// Rendering is recorded, not drawn: no pixels are made.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2,
    }

    public class Camera : Behaviour
    {
        public RenderTexture targetTexture { get; set; }

        /// <summary>The enabled cameras of the scene.</summary>
        public static Camera[] allCameras
        {
            get
            {
                var result = new List<Camera>();
                foreach (var obj in Engine.AllObjects)
                {
                    if (obj is Camera c && c.isActiveAndEnabled && !c.gameObject.isAsset)
                    {
                        result.Add(c);
                    }
                }
                return result.ToArray();
            }
        }

        /// <summary>Notes this camera in its target texture's list of cameras drawn into it.</summary>
        public void Render()
        {
            if (targetTexture != null)
            {
                targetTexture.cameras.Add(this);
            }
        }
    }

    public class RenderTexture : Texture
    {
        /// <summary>Stand-in only: the temporary textures handed out and got back so far.</summary>
        public static int temporariesHandedOut;
        public static int temporariesReleased;

        /// <summary>Stand-in only: the cameras that rendered into this texture.</summary>
        public readonly List<Camera> cameras = new List<Camera>();

        public static RenderTexture active { get; set; }

        public int width { get; set; }
        public int height { get; set; }
        public FilterMode filterMode { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            temporariesHandedOut++;
            return new RenderTexture(width, height, depthBuffer);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            temporariesReleased++;
        }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        public static int PropertyToID(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id))
            {
                id = ids.Count + 1;
                ids[name] = id;
            }
            return id;
        }
    }

    public class Material : Object
    {
        internal readonly Dictionary<int, Vector4> vectors = new Dictionary<int, Vector4>();

        public Material(Shader shader)
        {
        }

        public void SetVector(int nameID, Vector4 value)
        {
            vectors[nameID] = value;
        }
    }

    /// <summary>Stand-in only: one Graphics.Blit, with the material's vectors as they were then.</summary>
    public sealed class Blit
    {
        public Texture source;
        public RenderTexture destination;
        public Material material;
        public int pass;
        public Dictionary<int, Vector4> vectors;
    }

    public static class Graphics
    {
        /// <summary>Stand-in only: every Blit so far.</summary>
        public static readonly List<Blit> blits = new List<Blit>();

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            blits.Add(new Blit { source = source, destination = dest, material = mat, pass = pass, vectors = new Dictionary<int, Vector4>(mat.vectors) });
        }
    }
}
