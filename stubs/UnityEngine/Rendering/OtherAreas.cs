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

    /// <summary>No renderer draws it: what it is given is not shown.</summary>
    public partial class CanvasRenderer : Component
    {
        public void SetAlphaTexture(Texture texture) { }
        public void SetMaterial(Material material, Texture texture) { }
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

namespace UnityEngine.EventSystems
{
    public partial class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public partial class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
        public virtual Material material { get; set; }
    }

    public partial class MaskableGraphic : Graphic
    {
    }

    public partial class Image : MaskableGraphic
    {
        /// <summary>There is no built-in UI material here.</summary>
        public static Material defaultETC1GraphicMaterial
        {
            get { return null; }
        }

        /// <summary>With no alpha hit test threshold, every point of the image counts.</summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return true;
        }
    }

    public partial class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    /// <summary>A mask that is off lets everything through; with no screen layout, no point falls inside an active one.</summary>
    public partial class Mask : UnityEngine.EventSystems.UIBehaviour
    {
        public virtual Material GetModifiedMaterial(Material baseMaterial)
        {
            return baseMaterial;
        }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled;
        }
    }

    public partial class RectMask2D : UnityEngine.EventSystems.UIBehaviour
    {
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled;
        }
    }
}
