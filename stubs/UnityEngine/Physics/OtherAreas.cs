// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that this area's node files name, with only the members they call.
using System;

namespace UnityEngine
{
    /// <summary>No screen and no layout: no screen point lands in a rectangle, and nothing is flipped.</summary>
    public sealed partial class RectTransformUtility
    {
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive) { }
        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive) { }

        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas)
        {
            return point;
        }

        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            return new Rect();
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            return false;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            return false;
        }

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector3.zero;
            return false;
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
