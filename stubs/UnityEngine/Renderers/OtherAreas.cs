// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types and members of other areas (textures, Graphics, GI, video, the TV remote) that this area's node files call.
using System;

namespace UnityEngine
{
    public partial class MaterialPropertyBlock
    {
    }

    /// <summary>There is no renderer: a draw call draws nothing.</summary>
    public partial class Graphics
    {
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation, int materialIndex) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix, int materialIndex) { }
        public static void DrawProcedural(MeshTopology topology, int vertexCount, int instanceCount = 1) { }
    }

    public static partial class DynamicGI
    {
        /// <summary>No global illumination is computed: the emissive colour lights nothing.</summary>
        public static void SetEmissive(Renderer renderer, Color color) { }
    }
}

namespace UnityEngine.Video
{
    public partial class VideoPlayer : Behaviour
    {
        public Renderer targetMaterialRenderer { get; set; }
    }
}

namespace UnityEngine.Apple.TV
{
    public partial class Remote
    {
        /// <summary>There is no remote: the setting is kept and no touch arrives.</summary>
        public static bool touchesEnabled { get; set; }
    }
}
