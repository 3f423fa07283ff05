// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Fonts and text generation: values kept as set; no glyph is rasterized and no text is laid out.
using System;

namespace UnityEngine
{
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

    public enum HorizontalWrapMode
    {
        Wrap = 0,
        Overflow = 1
    }

    public enum VerticalWrapMode
    {
        Truncate = 0,
        Overflow = 1
    }

    /// <summary>A font; only the glyphs written into characterInfo are known.</summary>
    public sealed partial class Font : Object
    {
        public Font()
        {
        }

        public Font(string name)
        {
            this.name = name;
        }

        public Material material { get; set; }

        public CharacterInfo[] characterInfo { get; set; } = new CharacterInfo[0];

        /// <summary>The font's own metrics, read from the font file Unity imports: none here.</summary>
        public int ascent
        {
            get { return 0; }
        }

        public int lineHeight
        {
            get { return 0; }
        }

        public int fontSize
        {
            get { return 0; }
        }

        public bool dynamic
        {
            // Always false in this stub, even for fonts made by CreateDynamicFontFromOSFont, which
            // Unity reports as dynamic.
            get { return false; }
        }

        public static Font CreateDynamicFontFromOSFont(string fontname, int size)
        {
            // The size is ignored in this stub; Unity uses it as the new font's default size.
            return new Font(fontname);
        }

        public static Font CreateDynamicFontFromOSFont(string[] fontnames, int size)
        {
            // This stub keeps only the first name and ignores the size, whereas Unity tries the
            // names in order as fallbacks and uses the size as the default size.
            return new Font(fontnames != null && fontnames.Length > 0 ? fontnames[0] : string.Empty);
        }

        /// <summary>There is no system font list here.</summary>
        public static string[] GetOSInstalledFontNames()
        {
            return new string[0];
        }

        /// <summary>Four vertices for each character, and four more.</summary>
        public static int GetMaxVertsForString(string str)
        {
            return str.Length * 4 + 4;
        }

        public bool HasCharacter(char c)
        {
            // In this stub a character counts only if characterInfo has a Normal-style entry for
            // it, of any size; Unity asks the font itself.
            CharacterInfo info;
            return GetCharacterInfo(c, out info);
        }

        /// <summary>Nothing is rendered into the font's texture.</summary>
        public void RequestCharactersInTexture(string characters, int size = 0, FontStyle style = FontStyle.Normal)
        {
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info)
        {
            return GetCharacterInfo(ch, out info, 0, FontStyle.Normal);
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
        {
            return GetCharacterInfo(ch, out info, size, FontStyle.Normal);
        }

        /// <summary>Finds the glyph of that character (and size and style, where they are given) in characterInfo.</summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            foreach (var ci in characterInfo)
            {
                if (ci.index == ch && (size == 0 || ci.size == size) && ci.style == style)
                {
                    info = ci;
                    return true;
                }
            }
            info = default(CharacterInfo);
            return false;
        }
    }

    public partial struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;

        public int advance { get; set; }
        public int glyphWidth { get; set; }
        public int glyphHeight { get; set; }
        public int bearing { get; set; }
        public int minX { get; set; }
        public int maxX { get; set; }
        public int minY { get; set; }
        public int maxY { get; set; }
        public Vector2 uvBottomLeft { get; set; }
        public Vector2 uvBottomRight { get; set; }
        public Vector2 uvTopLeft { get; set; }
        public Vector2 uvTopRight { get; set; }
    }

    public partial struct TextGenerationSettings
    {
        public Font font;
        public Color color;
        public int fontSize;
        public float lineSpacing;
        public bool richText;
        public float scaleFactor;
        public FontStyle fontStyle;
        public TextAnchor textAnchor;
        public bool alignByGeometry;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public bool updateBounds;
        public VerticalWrapMode verticalOverflow;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
        public bool generateOutOfBounds;
    }

    /// <summary>Lays out no text: it holds no characters, lines or vertices.</summary>
    public sealed partial class TextGenerator
    {
        public TextGenerator()
        {
        }
    }

    public partial struct UICharInfo
    {
        public Vector2 cursorPos;
        public float charWidth;
    }

    public partial struct UILineInfo
    {
        public int startCharIdx;
        public int height;
        public float topY;
        public float leading;
    }

    public partial struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;
        public Vector2 uv2;
        public Vector2 uv3;

        /// <summary>A white vertex at the origin, facing back along z.</summary>
        public static UIVertex simpleVert = new UIVertex
        {
            position = Vector3.zero,
            normal = Vector3.back,
            tangent = new Vector4(1f, 0f, 0f, -1f),
            color = new Color32(255, 255, 255, 255),
            uv0 = Vector2.zero,
            uv1 = Vector2.zero,
            uv2 = Vector2.zero,
            uv3 = Vector2.zero
        };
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
}
