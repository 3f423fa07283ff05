// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that the UI nodes name, with only the members these nodes call.
using System;

namespace UnityEngine
{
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

    /// <summary>An input event of the immediate-mode GUI.</summary>
    public sealed partial class Event
    {
    }
}
