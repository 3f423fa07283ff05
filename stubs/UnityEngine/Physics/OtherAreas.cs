// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that this area's node files name, with only the members they call.
using System;

namespace UnityEngine
{
    /// <summary>Rect geometry with no engine: layouts flip, and a screen point meets a rect's plane along the camera's ray, or with no camera (an overlay canvas) along +z.</summary>
    public sealed partial class RectTransformUtility
    {
        /// <summary>Swaps x and y of the pivot and size and, unless keepPositioning (which flips around the pivot), of the anchors and anchored position; the children flip within it when recursive.</summary>
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive)
        {
            if (rect == null)
            {
                return;
            }
            for (int i = 0; recursive && i < rect.childCount; i++)
            {
                var child = rect.GetChild(i) as RectTransform;
                if (child != null)
                {
                    FlipLayoutAxes(child, false, true);
                }
            }
            rect.pivot = new Vector2(rect.pivot.y, rect.pivot.x);
            rect.sizeDelta = new Vector2(rect.sizeDelta.y, rect.sizeDelta.x);
            if (!keepPositioning)
            {
                rect.anchoredPosition = new Vector2(rect.anchoredPosition.y, rect.anchoredPosition.x);
                rect.anchorMin = new Vector2(rect.anchorMin.y, rect.anchorMin.x);
                rect.anchorMax = new Vector2(rect.anchorMax.y, rect.anchorMax.x);
            }
        }

        /// <summary>Mirrors the pivot on the axis and, unless keepPositioning (which flips around the pivot), the anchors and anchored position; the children flip within it when recursive.</summary>
        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive)
        {
            if (rect == null)
            {
                return;
            }
            for (int i = 0; recursive && i < rect.childCount; i++)
            {
                var child = rect.GetChild(i) as RectTransform;
                if (child != null)
                {
                    FlipLayoutOnAxis(child, axis, false, true);
                }
            }
            rect.pivot = Mirrored(rect.pivot, rect.pivot, axis, 1f);
            if (!keepPositioning)
            {
                rect.anchoredPosition = Mirrored(rect.anchoredPosition, rect.anchoredPosition, axis, 0f);
                var min = rect.anchorMin;
                rect.anchorMin = Mirrored(min, rect.anchorMax, axis, 1f);
                rect.anchorMax = Mirrored(rect.anchorMax, min, axis, 1f);
            }
        }

        /// <summary>v with its component on the axis set to around minus that of from.</summary>
        static Vector2 Mirrored(Vector2 v, Vector2 from, int axis, float around)
        {
            if (axis == 0)
            {
                v.x = around - from.x;
            }
            else
            {
                v.y = around - from.y;
            }
            return v;
        }

        /// <summary>On a pixel-perfect screen-space canvas, the point moved to the nearest pixel; the canvas holds no camera, so its world space is in pixels, as an overlay's is.</summary>
        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas)
        {
            if (canvas == null || canvas.renderMode == RenderMode.WorldSpace || canvas.scaleFactor == 0f || !canvas.pixelPerfect)
            {
                return point;
            }
            var world = elementTransform.TransformPoint(point);
            return elementTransform.InverseTransformPoint(new Vector3(Mathf.Round(world.x), Mathf.Round(world.y), world.z));
        }

        /// <summary>The rect with its corners adjusted as PixelAdjustPoint adjusts points.</summary>
        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            var r = rectTransform.rect;
            Vector2 min = PixelAdjustPoint(r.min, rectTransform, canvas), max = PixelAdjustPoint(r.max, rectTransform, canvas);
            return Rect.MinMaxRect(min.x, min.y, max.x, max.y);
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 localPoint;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out localPoint) && rect.rect.Contains(localPoint);
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 worldPoint;
            bool hit = ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out worldPoint);
            localPoint = hit ? (Vector2)rect.InverseTransformPoint(worldPoint) : Vector2.zero;
            return hit;
        }

        /// <summary>Where the ray through the screen point meets the rect's plane: the camera's ray, or with none (an overlay canvas) one along +z from in front of the screen.</summary>
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            var ray = cam != null ? cam.ScreenPointToRay(screenPoint) : new Ray(new Vector3(screenPoint.x, screenPoint.y, -100f), Vector3.forward);
            float enter;
            bool hit = new Plane(rect.rotation * Vector3.back, rect.position).Raycast(ray, out enter);
            worldPoint = hit ? ray.GetPoint(enter) : Vector3.zero;
            return hit;
        }
    }
}

namespace UnityEngine.Playables
{
    public partial struct FrameData
    {
        public enum EvaluationType
        {
            Evaluate,
            Playback
        }

        public ulong frameId { get; set; }
        public float deltaTime { get; set; }
        public float weight { get; set; }
        public float effectiveWeight { get; set; }
        public double effectiveParentDelay { get; set; }
        public float effectiveParentSpeed { get; set; }
        public float effectiveSpeed { get; set; }
        public EvaluationType evaluationType { get; set; }
        public bool seekOccurred { get; set; }
        public bool timeLooped { get; set; }
        public bool timeHeld { get; set; }
    }
}

namespace UnityEngine.Assertions.Comparers
{
    public partial class FloatComparer
    {
        public const float kEpsilon = 0.00001f;

        public static readonly FloatComparer s_ComparerWithDefaultTolerance = new FloatComparer();

        /// <summary>Equal when the gap is within the error.</summary>
        public static bool AreEqual(float expected, float actual, float error)
        {
            return expected == actual || Math.Abs(actual - expected) <= error;
        }

        /// <summary>Equal when the gap is within the error times the larger magnitude.</summary>
        public static bool AreEqualRelative(float expected, float actual, float error)
        {
            return expected == actual || Math.Abs(actual - expected) <= error * Math.Max(Math.Abs(expected), Math.Abs(actual));
        }
    }
}
