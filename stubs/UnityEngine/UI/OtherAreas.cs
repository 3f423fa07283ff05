// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that the UI nodes name, with only the members these nodes call.
using System;

namespace UnityEngine
{
    public partial class RectTransform : Transform
    {
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
    }

    public static partial class RectTransformUtility
    {
        /// <summary>Nothing is laid out here: a layout has no axes to flip.</summary>
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive)
        {
        }

        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive)
        {
        }

        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas)
        {
            return point;
        }

        /// <summary>There is no screen: a rectangle covers no point of it.</summary>
        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            return new Rect(0f, 0f, 0f, 0f);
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

    public partial class Material : Object
    {
    }

    public partial class Texture : Object
    {
    }

    public sealed partial class Sprite : Object
    {
    }

    public sealed partial class Mesh : Object
    {
    }

    public partial class Renderer : Component
    {
    }

    public sealed partial class SpriteMask : Renderer
    {
        public bool isCustomRangeActive { get; set; }
        public Sprite sprite { get; set; }
    }

    public partial class Camera
    {
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
    }

    public sealed partial class WheelCollider : Collider
    {
        public float brakeTorque { get; set; }
        public Vector3 center { get; set; }

        public void ConfigureVehicleSubsteps(float speedThreshold, int stepsBelowThreshold, int stepsAboveThreshold)
        {
        }
    }

    /// <summary>An input event of the immediate-mode GUI.</summary>
    public sealed partial class Event
    {
    }

    public enum TouchScreenKeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
        NumbersAndPunctuation = 2,
        URL = 3,
        NumberPad = 4,
        PhonePad = 5,
        NamePhonePad = 6,
        EmailAddress = 7,
        NintendoNetworkAccount = 8,
        Social = 9,
        Search = 10
    }
}
