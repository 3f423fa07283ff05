// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types and members of other areas that this area's nodes name: the UI's mask and layout helpers
// (mask depth and canvas lookup walk the hierarchy; stencil, clipping and layout passes need a
// renderer or a layout system, so they do nothing), a particle collision's collider, the texture
// and render buffer that cursors and displays name, and the animator's hierarchy optimizing (it
// needs an avatar, which nothing here has, so it does nothing).
namespace UnityEngine
{
    public partial class AnimatorUtility
    {
        public static void OptimizeTransformHierarchy(GameObject go, string[] exposedTransforms)
        {
        }

        public static void DeoptimizeTransformHierarchy(GameObject go)
        {
        }
    }

    public partial class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }
    }

    public partial class Texture : Object
    {
    }

    public partial class Texture2D : Texture
    {
    }

    public partial struct RenderBuffer
    {
    }

    public partial struct ParticleCollisionEvent
    {
        /// <summary>No particle collides with anything here.</summary>
        public Component colliderComponent
        {
            get { return null; }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public abstract partial class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public partial class Mask : UnityEngine.EventSystems.UIBehaviour
    {
    }

    public partial class MaskUtilities
    {
        /// <summary>The number of ancestors, up to stopAfter, that hold an active mask.</summary>
        public static int GetStencilDepth(Transform transform, Transform stopAfter)
        {
            int depth = 0;
            if (transform == stopAfter)
            {
                return depth;
            }
            for (var t = transform.parent; t != null; t = t.parent)
            {
                foreach (var mask in t.GetComponents<Mask>())
                {
                    if (mask.isActiveAndEnabled)
                    {
                        depth++;
                        break;
                    }
                }
                if (t == stopAfter)
                {
                    break;
                }
            }
            return depth;
        }

        /// <summary>Going up from start: the first canvas that overrides sorting, else the topmost canvas.</summary>
        public static Transform FindRootSortOverrideCanvas(Transform start)
        {
            Canvas found = null;
            for (var t = start; t != null; t = t.parent)
            {
                var canvas = t.GetComponent<Canvas>();
                if (canvas != null && canvas.isActiveAndEnabled)
                {
                    found = canvas;
                    if (canvas.overrideSorting)
                    {
                        break;
                    }
                }
            }
            return found != null ? found.transform : null;
        }

        public static bool IsDescendantOrSelf(Transform father, Transform child)
        {
            if (father == null || child == null)
            {
                return false;
            }
            for (var t = child; t != null; t = t.parent)
            {
                if (t == father)
                {
                    return true;
                }
            }
            return false;
        }

        public static void NotifyStencilStateChanged(Component mask)
        {
        }

        public static void Notify2DMaskStateChanged(Component mask)
        {
        }
    }

    public partial class LayoutRebuilder
    {
        public static void MarkLayoutForRebuild(RectTransform rect)
        {
        }
    }
}
