// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// UI graphics (Graphic, Text, Image, RawImage, masks, effects), vertex lists and the UI registries: values kept as set, nothing drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum CanvasUpdate
    {
        Prelayout = 0,
        Layout = 1,
        PostLayout = 2,
        PreRender = 3,
        LatePreRender = 4,
        MaxUpdateValue = 5
    }

    public abstract partial class Graphic : UIBehaviour
    {
        Material m_Material;

        public Color color { get; set; } = Color.white;

        /// <summary>The material set on this graphic, else the default UI material (none here).</summary>
        public virtual Material material
        {
            get { return m_Material != null ? m_Material : Canvas.GetDefaultCanvasMaterial(); }
            set { m_Material = value; }
        }

        public virtual Texture mainTexture
        {
            // Fixed at null in this stub; Unity's Graphic gives the engine's white texture here.
            get { return null; }
        }

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public Canvas canvas
        {
            get { return GetComponentInParent<Canvas>(); }
        }

        /// <summary>Sizes the graphic to its content; there is no layout here.</summary>
        public virtual void SetNativeSize()
        {
        }
    }

    public abstract partial class MaskableGraphic : Graphic
    {
    }

    /// <summary>The font settings of a Text.</summary>
    [Serializable]
    public partial class FontData
    {
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool bestFit { get; set; }
        public int minSize { get; set; }
        public int maxSize { get; set; }
        public TextAnchor alignment { get; set; }
        public bool alignByGeometry { get; set; }
        public bool richText { get; set; }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        public float lineSpacing { get; set; }

        /// <summary>A new Text's settings.</summary>
        public static FontData defaultFontData
        {
            get
            {
                return new FontData
                {
                    fontSize = 14,
                    lineSpacing = 1f,
                    fontStyle = FontStyle.Normal,
                    bestFit = false,
                    minSize = 10,
                    maxSize = 40,
                    alignment = TextAnchor.UpperLeft,
                    horizontalOverflow = HorizontalWrapMode.Wrap,
                    verticalOverflow = VerticalWrapMode.Truncate,
                    richText = true,
                    alignByGeometry = false
                };
            }
        }
    }

    /// <summary>A label: it keeps its string and font settings; text is never laid out.</summary>
    public partial class Text : MaskableGraphic
    {
        readonly FontData m_FontData = FontData.defaultFontData;
        string m_Text = string.Empty;
        TextGenerator m_TextCache;
        TextGenerator m_TextCacheForLayout;

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; }
        }

        public Font font { get { return m_FontData.font; } set { m_FontData.font = value; } }
        public int fontSize { get { return m_FontData.fontSize; } set { m_FontData.fontSize = value; } }
        public FontStyle fontStyle { get { return m_FontData.fontStyle; } set { m_FontData.fontStyle = value; } }
        public bool resizeTextForBestFit { get { return m_FontData.bestFit; } set { m_FontData.bestFit = value; } }
        public int resizeTextMinSize { get { return m_FontData.minSize; } set { m_FontData.minSize = value; } }
        public int resizeTextMaxSize { get { return m_FontData.maxSize; } set { m_FontData.maxSize = value; } }
        public TextAnchor alignment { get { return m_FontData.alignment; } set { m_FontData.alignment = value; } }
        public bool alignByGeometry { get { return m_FontData.alignByGeometry; } set { m_FontData.alignByGeometry = value; } }
        public bool supportRichText { get { return m_FontData.richText; } set { m_FontData.richText = value; } }
        public HorizontalWrapMode horizontalOverflow { get { return m_FontData.horizontalOverflow; } set { m_FontData.horizontalOverflow = value; } }
        public VerticalWrapMode verticalOverflow { get { return m_FontData.verticalOverflow; } set { m_FontData.verticalOverflow = value; } }
        public float lineSpacing { get { return m_FontData.lineSpacing; } set { m_FontData.lineSpacing = value; } }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache ?? (m_TextCache = new TextGenerator()); }
        }

        public TextGenerator cachedTextGeneratorForLayout
        {
            get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); }
        }

        /// <summary>The font's texture; no font texture is made here.</summary>
        public override Texture mainTexture
        {
            get { return null; }
        }

        /// <summary>Pixels per unit: the canvas's scale factor, or 1 outside a canvas.</summary>
        public float pixelsPerUnit
        {
            get
            {
                var localCanvas = canvas;
                // Unity uses the canvas scale factor only for a missing or dynamic font, and gives
                // a non-dynamic font the ratio of the font's own size to fontSize; this stub uses
                // the scale factor for every font.
                return localCanvas == null ? 1f : localCanvas.scaleFactor;
            }
        }

        public virtual float minWidth { get { return 0f; } }
        /// <summary>
        /// Fixed at 0 here, as is preferredHeight; Unity measures the text with
        /// cachedTextGeneratorForLayout and divides by pixelsPerUnit.
        /// </summary>
        public virtual float preferredWidth { get { return 0f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float preferredHeight { get { return 0f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        /// <summary>
        /// Empty here; Unity invalidates the cached generator and marks the text to be rebuilt when
        /// its font texture changes.
        /// </summary>
        public void FontTextureChanged()
        {
        }

        /// <summary>The settings a TextGenerator would be given to draw this text within extents.</summary>
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var settings = new TextGenerationSettings();
            settings.generationExtents = extents;
            if (font != null && font.dynamic)
            {
                settings.fontSize = fontSize;
                settings.resizeTextMinSize = resizeTextMinSize;
                settings.resizeTextMaxSize = resizeTextMaxSize;
            }
            settings.textAnchor = alignment;
            settings.alignByGeometry = alignByGeometry;
            settings.scaleFactor = pixelsPerUnit;
            settings.color = color;
            settings.font = font;
            settings.pivot = rectTransform != null ? rectTransform.pivot : new Vector2(0.5f, 0.5f);
            settings.richText = supportRichText;
            settings.lineSpacing = lineSpacing;
            settings.fontStyle = fontStyle;
            settings.resizeTextForBestFit = resizeTextForBestFit;
            settings.updateBounds = false;
            settings.horizontalOverflow = horizontalOverflow;
            settings.verticalOverflow = verticalOverflow;
            return settings;
        }

        /// <summary>Where an anchor lies in a unit rectangle: x 0, 0.5 or 1 from left to right, y from bottom to top.</summary>
        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            int i = (int)anchor;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }
    }

    public partial class Image : MaskableGraphic, ISerializationCallbackReceiver
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        public enum FillMethod
        {
            Horizontal = 0,
            Vertical = 1,
            Radial90 = 2,
            Radial180 = 3,
            Radial360 = 4
        }

        Sprite m_OverrideSprite;
        float m_FillAmount = 1f;
        int m_FillOrigin;

        public Sprite sprite { get; set; }

        /// <summary>The sprite shown: the override where one is set, else sprite.</summary>
        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; }
            set { m_OverrideSprite = value; }
        }

        public Type type { get; set; }
        public bool preserveAspect { get; set; }
        public bool fillCenter { get; set; } = true;
        public FillMethod fillMethod { get; set; } = FillMethod.Radial360;
        public bool fillClockwise { get; set; } = true;
        public float alphaHitTestMinimumThreshold { get; set; }

        /// <summary>Kept between 0 and 1.</summary>
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        public int fillOrigin
        {
            get { return m_FillOrigin; }
            set { m_FillOrigin = value; }
        }

        /// <summary>A sprite's border comes from its import settings: none here.</summary>
        public bool hasBorder
        {
            get { return false; }
        }

        /// <summary>The ETC1 material of the engine: none here.</summary>
        public static Material defaultETC1GraphicMaterial
        {
            get { return null; }
        }

        public virtual float minWidth { get { return 0f; } }
        /// <summary>
        /// Fixed at 0 here, as is preferredHeight; Unity derives them from the shown sprite's size
        /// and pixels per unit.
        /// </summary>
        public virtual float preferredWidth { get { return 0f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float preferredHeight { get { return 0f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        /// <summary>
        /// A threshold of 0 or less lets every point hit, one above 1 none; between them the
        /// sprite's alpha would decide, and no texture is readable here, so the point hits.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return alphaHitTestMinimumThreshold <= 1f;
        }

        public virtual void OnBeforeSerialize()
        {
        }

        /// <summary>Brings the fill settings back in range.</summary>
        public virtual void OnAfterDeserialize()
        {
            int maxOrigin = fillMethod == FillMethod.Horizontal || fillMethod == FillMethod.Vertical ? 1 : 3;
            if (m_FillOrigin < 0 || m_FillOrigin > maxOrigin)
            {
                m_FillOrigin = 0;
            }
            m_FillAmount = Mathf.Clamp01(m_FillAmount);
        }
    }

    public partial class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }

        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        public override Texture mainTexture
        {
            get { return texture; }
        }
    }

    public partial class Mask : UIBehaviour
    {
        public bool showMaskGraphic { get; set; } = true;

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public virtual bool MaskEnabled()
        {
            return IsActive() && GetComponent<Graphic>() != null;
        }

        /// <summary>No stencil material is made here: the graphic keeps its own material.</summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial)
        {
            return baseMaterial;
        }

        /// <summary>An inactive mask lets every point through; an active one covers no screen area here.</summary>
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled;
        }
    }

    public partial class RectMask2D : UIBehaviour
    {
        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        /// <summary>The mask's rectangle in canvas space; nothing is laid out, so it is empty.</summary>
        public Rect canvasRect
        {
            get { return new Rect(0f, 0f, 0f, 0f); }
        }

        /// <summary>
        /// Empty here; Unity works out the clip rectangle and applies it to the graphics under this
        /// mask.
        /// </summary>
        public virtual void PerformClipping()
        {
        }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            // Unity also lets through points that lie inside the mask's rectangle; here an active,
            // enabled RectMask2D rejects every point.
            return !isActiveAndEnabled;
        }
    }

    public abstract partial class BaseMeshEffect : UIBehaviour
    {
    }

    public partial class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
        public bool useGraphicAlpha { get; set; } = true;
    }

    /// <summary>Vertices and triangle indices collected for a UI mesh.</summary>
    public partial class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Vertices = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();

        public int currentVertCount
        {
            get { return m_Vertices.Count; }
        }

        public int currentIndexCount
        {
            get { return m_Indices.Count; }
        }

        public void Clear()
        {
            m_Vertices.Clear();
            m_Indices.Clear();
        }

        public void Dispose()
        {
            Clear();
        }

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex = m_Vertices[i];
        }

        public void SetUIVertex(UIVertex vertex, int i)
        {
            m_Vertices[i] = vertex;
        }

        /// <summary>There is no mesh data to write into here.</summary>
        public void FillMesh(Mesh mesh)
        {
        }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent)
        {
            m_Vertices.Add(new UIVertex { position = position, color = color, uv0 = uv0, uv1 = uv1, normal = normal, tangent = tangent });
        }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
        {
            AddVert(position, color, uv0, Vector2.zero, Vector3.back, new Vector4(1f, 0f, 0f, -1f));
        }

        public void AddVert(UIVertex v)
        {
            m_Vertices.Add(v);
        }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            m_Indices.Add(idx0);
            m_Indices.Add(idx1);
            m_Indices.Add(idx2);
        }

        /// <summary>Four vertices and the two triangles of the quad they make.</summary>
        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++)
            {
                AddVert(verts[i]);
            }
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }
    }

    /// <summary>The queue of elements to rebuild before the canvases draw; nothing is rebuilt here.</summary>
    public partial class CanvasUpdateRegistry
    {
        static readonly CanvasUpdateRegistry s_Instance = new CanvasUpdateRegistry();

        public static CanvasUpdateRegistry instance
        {
            get { return s_Instance; }
        }

        public static bool IsRebuildingLayout()
        {
            return false;
        }

        public static bool IsRebuildingGraphics()
        {
            return false;
        }
    }

    public partial class ClipperRegistry
    {
        static readonly ClipperRegistry s_Instance = new ClipperRegistry();

        public static ClipperRegistry instance
        {
            get { return s_Instance; }
        }

        /// <summary>Clips the registered clippers; none register here.</summary>
        public void Cull()
        {
        }
    }

    public partial class GraphicRegistry
    {
        static readonly GraphicRegistry s_Instance = new GraphicRegistry();

        public static GraphicRegistry instance
        {
            get { return s_Instance; }
        }
    }
}
