// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types and members of other areas (textures, Graphics, GI, 3D text, UI images, video, the TV remote) that this area's node files call.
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

    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldAndItalic = 3
    }

    public enum TextAnchor
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        LowerLeft = 6,
        LowerCenter = 7,
        LowerRight = 8
    }

    public enum TextAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

    public enum VerticalWrapMode
    {
        Truncate = 0,
        Overflow = 1
    }

    public sealed partial class Font : Object
    {
    }

    public partial struct TextGenerationSettings
    {
        public TextAnchor textAnchor;
        public bool updateBounds;
        public VerticalWrapMode verticalOverflow;
    }

    /// <summary>3D text; it keeps what is set and draws nothing.</summary>
    public sealed partial class TextMesh : Component
    {
        public string text { get; set; } = string.Empty;
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public float offsetZ { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
        public float characterSize { get; set; } = 1f;
        public float lineSpacing { get; set; } = 1f;
        public float tabSize { get; set; } = 4f;
        public bool richText { get; set; } = true;
        public Color color { get; set; } = Color.white;
    }

    /// <summary>No renderer draws it: the mesh it is given is not shown.</summary>
    public partial class CanvasRenderer : Component
    {
        public void SetMesh(Mesh mesh) { }
    }
}

namespace UnityEngine.EventSystems
{
    public abstract partial class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public abstract partial class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
    }

    public abstract partial class MaskableGraphic : Graphic
    {
    }

    public partial class Image : MaskableGraphic
    {
        Sprite m_OverrideSprite;

        public Sprite sprite { get; set; }

        /// <summary>The sprite shown: the override where one is set, else sprite.</summary>
        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; }
            set { m_OverrideSprite = value; }
        }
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
