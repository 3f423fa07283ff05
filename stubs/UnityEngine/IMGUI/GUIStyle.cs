// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// GUIStyle, GUIStyleState, GUIContent and GUISkin: the settings that styles keep; nothing is drawn.
using System;

namespace UnityEngine
{
    public enum TextClipping
    {
        Overflow,
        Clip
    }

    public enum ImagePosition
    {
        ImageLeft,
        ImageAbove,
        ImageOnly,
        TextOnly
    }

    [Serializable]
    public partial class GUIStyleState
    {
        public Texture2D background { get; set; }

        public Color textColor { get; set; }
    }

    [Serializable]
    public partial class GUIStyle
    {
        public GUIStyle()
        {
        }

        /// <summary>
        /// A null other throws here, unlike Unity, which logs an error and copies its error style
        /// instead.
        /// </summary>
        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            normal = Copy(other.normal);
            active = Copy(other.active);
            hover = Copy(other.hover);
            onNormal = Copy(other.onNormal);
            onActive = Copy(other.onActive);
            border = Copy(other.border);
            padding = Copy(other.padding);
            margin = Copy(other.margin);
            font = other.font;
            fontSize = other.fontSize;
            fontStyle = other.fontStyle;
            alignment = other.alignment;
            clipping = other.clipping;
            richText = other.richText;
            imagePosition = other.imagePosition;
            fixedWidth = other.fixedWidth;
            fixedHeight = other.fixedHeight;
        }

        static GUIStyleState Copy(GUIStyleState s)
        {
            return new GUIStyleState { background = s.background, textColor = s.textColor };
        }

        static RectOffset Copy(RectOffset r)
        {
            return new RectOffset(r.left, r.right, r.top, r.bottom);
        }

        /// <summary>A built-in style by name (a string converts to a style, as in Unity).</summary>
        public static implicit operator GUIStyle(string str)
        {
            // Every conversion makes a new style with default settings and only the name set;
            // Unity returns the style of that name from the current skin.
            return new GUIStyle { name = str };
        }

        public string name { get; set; } = string.Empty;
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public TextClipping clipping { get; set; }
        public bool richText { get; set; }
        public ImagePosition imagePosition { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }

        /// <summary>
        /// There is no font to measure text with: a plain estimate, each character half the font
        /// size wide (12 when unset) and one line high, plus the padding.
        /// </summary>
        public Vector2 CalcSize(GUIContent content)
        {
            int size = fontSize > 0 ? fontSize : 12;
            int chars = content == null || content.text == null ? 0 : content.text.Length;
            return new Vector2(chars * size * 0.5f + padding.horizontal, size + padding.vertical);
        }

        public override string ToString()
        {
            return name;
        }
    }

    [Serializable]
    public partial class GUIContent
    {
        public GUIContent()
        {
            text = string.Empty;
            tooltip = string.Empty;
        }

        public GUIContent(string text) : this(text, null, string.Empty)
        {
        }

        public GUIContent(string text, string tooltip) : this(text, null, tooltip)
        {
        }

        public GUIContent(string text, Texture image, string tooltip)
        {
            this.text = text;
            this.image = image;
            this.tooltip = tooltip;
        }

        public static GUIContent none
        {
            get { return new GUIContent(string.Empty); }
        }

        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; }
    }

    public partial class GUISkin : ScriptableObject
    {
        public GUIStyle box { get; set; } = new GUIStyle { name = "box" };
    }
}
