// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// SparseTexture and the splash screen: there is no graphics device, so no sparse texture is
// created, its tiles go nowhere, and the splash screen is always finished.
namespace UnityEngine
{
    public partial class SparseTexture : Texture
    {
        public bool isCreated
        {
            get { return false; }
        }

        public int tileWidth
        {
            get { return 0; }
        }

        public int tileHeight
        {
            get { return 0; }
        }

        public void UpdateTile(int tileX, int tileY, int miplevel, Color32[] data)
        {
        }

        public void UpdateTileRaw(int tileX, int tileY, int miplevel, byte[] data)
        {
        }

        public void UnloadTile(int tileX, int tileY, int miplevel)
        {
        }
    }
}

namespace UnityEngine.Rendering
{
    public partial class SplashScreen
    {
        public static bool isFinished
        {
            get { return true; }
        }

        public static void Begin()
        {
        }

        public static void Draw()
        {
        }
    }
}
