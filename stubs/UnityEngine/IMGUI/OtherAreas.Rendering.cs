// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Rendering's textures, as far as the editor needs them (its icons and white texture); to go when
// the rendering area's Texture2D is in.
namespace UnityEngine
{
    public partial class Texture : Object
    {
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }
    }
}
