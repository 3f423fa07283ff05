// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Members of other areas' types that this area's nodes call (curves on renderers and filters, the player's URL).
using System;

namespace UnityEngine
{
    public partial class Renderer : Component
    {
    }

    public partial class LineRenderer : Renderer
    {
        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();
    }

    public partial class TrailRenderer : Renderer
    {
        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();
    }

    public partial class AudioBehaviour : Behaviour
    {
    }

    public partial class AudioSource : AudioBehaviour
    {
    }

    public partial class AudioLowPassFilter : Behaviour
    {
        public AnimationCurve customCutoffCurve { get; set; } = new AnimationCurve();
    }

    public static partial class Application
    {
        /// <summary>The page URL of a web player; empty elsewhere.</summary>
        public static string absoluteURL
        {
            get { return string.Empty; }
        }
    }
}
