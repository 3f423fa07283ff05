// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Members of other areas' types that the UI nodes call.
namespace UnityEngine
{
    public sealed partial class SpriteMask : Renderer
    {
        public Sprite sprite { get; set; }
    }
}
