// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that this area's node files name (the video player's target texture, and the UI namespaces that its node files name in using lines).
using System;

namespace UnityEngine
{
    public partial class Texture : Object
    {
    }

    public partial class RenderTexture : Texture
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
    }
}
