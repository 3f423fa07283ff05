// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that the rendering nodes name, with only the members these nodes call.
using System;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class Mesh : Object
    {
    }

    public partial class Renderer : Component
    {
    }

    public partial class AudioClip : Object
    {
    }

    /// <summary>There is no pointer device: the lock state is kept.</summary>
    public partial class Cursor
    {
        public static CursorLockMode lockState { get; set; }
    }

    /// <summary>There is no graphics device: no texture format is supported.</summary>
    public static partial class SystemInfo
    {
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }

        public static bool SupportsBlendingOnRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }

        public static bool SupportsTextureFormat(TextureFormat format)
        {
            return false;
        }
    }

    public enum CursorLockMode
    {
        None = 0,
        Locked = 1,
        Confined = 2
    }
}

namespace UnityEngine.Video
{
    public partial class VideoPlayer : Behaviour
    {
        public Camera targetCamera { get; set; }
        public RenderTexture targetTexture { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
    }
}
