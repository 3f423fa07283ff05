// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The rest of Debug: line and ray drawing and Break do nothing (no renderer, no editor to pause).
namespace UnityEngine
{
    public static partial class Debug
    {
        public static bool developerConsoleVisible { get; set; }

        public static bool isDebugBuild { get; } = true;

        public static void Break()
        {
        }

        public static void ClearDeveloperConsole()
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest)
        {
        }
    }
}
