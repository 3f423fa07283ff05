// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types and members of other areas that this area's nodes name: the UI's mask helpers (mask depth
// and canvas lookup walk the hierarchy; stencil notifications need a renderer, so they do nothing),
// and the animator's hierarchy optimizing (it needs an avatar, which nothing here has, so it does
// nothing).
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
}

namespace UnityEngine.UI
{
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
    }}
