// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Sprite (its quad or overridden geometry worked out from its rectangle and pivot), SpriteRenderer, SpriteMask and SpriteAtlas.
using System;

namespace UnityEngine
{
    public enum SpriteDrawMode
    {
        Simple = 0,
        Sliced = 1,
        Tiled = 2
    }

    public enum SpriteTileMode
    {
        Continuous = 0,
        Adaptive = 1
    }

    public enum SpriteMaskInteraction
    {
        None = 0,
        VisibleInsideMask = 1,
        VisibleOutsideMask = 2
    }

    public enum SpriteMeshType
    {
        FullRect = 0,
        Tight = 1
    }

    public enum SpritePackingMode
    {
        Tight = 0,
        Rectangle = 1
    }

    public enum SpritePackingRotation
    {
        None = 0,
        FlipHorizontal = 1,
        FlipVertical = 2,
        Rotate180 = 3,
        Any = 15
    }

    /// <summary>
    /// A rectangle of a texture. Its geometry is in local units: pixels less the pivot, over pixelsPerUnit.
    /// No packer runs here, so a sprite is never packed and its texture rectangle is its rectangle.
    /// </summary>
    public sealed partial class Sprite : Object
    {
        Vector2[] m_Vertices = new Vector2[0];
        ushort[] m_Triangles = new ushort[0];

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }
        public Vector4 border { get; private set; }

        public Texture2D associatedAlphaSplitTexture
        {
            get { return null; }
        }

        public bool packed
        {
            get { return false; }
        }

        public SpritePackingMode packingMode
        {
            get { return SpritePackingMode.Rectangle; }
        }

        public SpritePackingRotation packingRotation
        {
            get { return SpritePackingRotation.None; }
        }

        public Rect textureRect
        {
            get { return rect; }
        }

        public Vector2 textureRectOffset
        {
            get { return Vector2.zero; }
        }

        public Vector2[] vertices
        {
            get { return (Vector2[])m_Vertices.Clone(); }
        }

        public ushort[] triangles
        {
            get { return (ushort[])m_Triangles.Clone(); }
        }

        /// <summary>Each vertex's place on the texture, from 0 to 1.</summary>
        public Vector2[] uv
        {
            get
            {
                float w = texture == null || texture.width == 0 ? 1f : texture.width;
                float h = texture == null || texture.height == 0 ? 1f : texture.height;
                return Array.ConvertAll(m_Vertices, v =>
                {
                    var px = v * pixelsPerUnit + pivot;
                    return new Vector2((rect.x + px.x) / w, (rect.y + px.y) / h);
                });
            }
        }

        /// <summary>The box around the vertices.</summary>
        public Bounds bounds
        {
            get
            {
                var b = new Bounds();
                for (int i = 0; i < m_Vertices.Length; i++)
                {
                    if (i == 0)
                    {
                        b = new Bounds(m_Vertices[0], Vector3.zero);
                    }
                    else
                    {
                        b.Encapsulate(m_Vertices[i]);
                    }
                }
                return b;
            }
        }

        /// <summary>A sprite of the rectangle with its pivot given from 0 to 1, as a quad (no outline is traced here, so a tight mesh is a quad too).</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            if (texture == null)
            {
                return null;
            }
            var sprite = new Sprite
            {
                texture = texture,
                rect = rect,
                pivot = new Vector2(rect.width * pivot.x, rect.height * pivot.y),
                pixelsPerUnit = pixelsPerUnit,
                border = border
            };
            sprite.OverrideGeometry(
                new[] { new Vector2(0f, 0f), new Vector2(0f, rect.height), new Vector2(rect.width, rect.height), new Vector2(rect.width, 0f) },
                new ushort[] { 0, 1, 2, 2, 3, 0 });
            return sprite;
        }

        /// <summary>New geometry, its vertices given in pixels of the sprite's rectangle.</summary>
        public void OverrideGeometry(Vector2[] vertices, ushort[] triangles)
        {
            m_Vertices = Array.ConvertAll(vertices ?? new Vector2[0], v => (v - pivot) / pixelsPerUnit);
            m_Triangles = triangles == null ? new ushort[0] : (ushort[])triangles.Clone();
        }

        /// <summary>No physics outline is generated here.</summary>
        public int GetPhysicsShapeCount()
        {
            return 0;
        }

        public int GetPhysicsShapePointCount(int shapeIdx)
        {
            return 0;
        }
    }

    public sealed partial class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public SpriteDrawMode drawMode { get; set; }
        public Vector2 size { get; set; }
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public SpriteMaskInteraction maskInteraction { get; set; }
        public SpriteTileMode tileMode { get; set; }
        public float adaptiveModeThreshold { get; set; } = 0.5f;
    }

    public sealed partial class SpriteMask : Renderer
    {
        public float alphaCutoff { get; set; } = 0.2f;
        public bool isCustomRangeActive { get; set; }
        public int frontSortingLayerID { get; set; }
        public int frontSortingOrder { get; set; }
        public int backSortingLayerID { get; set; }
        public int backSortingOrder { get; set; }
        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.U2D
{
    /// <summary>Sprites are packed into atlases by the editor, which does not run here: an atlas holds none.</summary>
    public partial class SpriteAtlas : Object
    {
        public bool isVariant
        {
            get { return false; }
        }

        public string tag
        {
            get { return name; }
        }

        public int spriteCount
        {
            get { return 0; }
        }

        public Sprite GetSprite(string name)
        {
            return null;
        }

        public int GetSprites(Sprite[] sprites)
        {
            return 0;
        }

        public int GetSprites(Sprite[] sprites, string name)
        {
            return 0;
        }
    }
}
