// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Textures: settings kept; the readable kinds keep their pixels per mip level; movie and webcam have no device.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;
        TextureWrapMode m_WrapModeU, m_WrapModeV, m_WrapModeW;
        internal static int s_AnisoForcedMin = -1;
        internal static int s_AnisoGlobalMax = -1;

        protected Texture()
        {
        }

        public virtual int width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        public virtual int height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        TextureDimension m_Dimension = TextureDimension.Tex2D;

        public virtual TextureDimension dimension
        {
            get { return m_Dimension; }
            set { m_Dimension = value; }
        }

        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public Hash128 imageContentsHash { get; set; }

        /// <summary>Setting it sets the wrap mode of every axis; reading it gives the U axis's.</summary>
        public TextureWrapMode wrapMode
        {
            get { return m_WrapModeU; }
            set { m_WrapModeU = m_WrapModeV = m_WrapModeW = value; }
        }

        public TextureWrapMode wrapModeU
        {
            get { return m_WrapModeU; }
            set { m_WrapModeU = value; }
        }

        public TextureWrapMode wrapModeV
        {
            get { return m_WrapModeV; }
            set { m_WrapModeV = value; }
        }

        public TextureWrapMode wrapModeW
        {
            get { return m_WrapModeW; }
            set { m_WrapModeW = value; }
        }

        /// <summary>There is no graphics device: no native texture.</summary>
        public IntPtr GetNativeTexturePtr()
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// The two limits are only stored, and no texture's filtering changes through them in this
        /// stub. In Unity they clamp the anisotropic filtering of all textures.
        /// </summary>
        public static void SetGlobalAnisotropicFilteringLimits(int forcedMin, int globalMax)
        {
            s_AnisoForcedMin = forcedMin;
            s_AnisoGlobalMax = globalMax;
        }

        /// <summary>The pixels a readable texture keeps, or null.</summary>
        internal virtual TexturePixels Pixels
        {
            get { return null; }
        }

        internal static int MipCount(bool mipChain, int width, int height, int depth = 1)
        {
            if (!mipChain)
            {
                return 1;
            }
            int size = Math.Max(width, Math.Max(height, depth)), n = 1;
            while (size > 1)
            {
                size >>= 1;
                n++;
            }
            return n;
        }

        internal static Color32[] ToColor32(Color[] colors)
        {
            var result = new Color32[colors.Length];
            for (int i = 0; i < colors.Length; i++)
            {
                result[i] = colors[i];
            }
            return result;
        }

        internal static Color[] ToColor(Color32[] colors)
        {
            var result = new Color[colors.Length];
            for (int i = 0; i < colors.Length; i++)
            {
                result[i] = colors[i];
            }
            return result;
        }
    }

    /// <summary>Pixels of a texture: per layer (array element or cube face) and per mip level, row by row.</summary>
    internal sealed class TexturePixels
    {
        readonly Color[][] m_Levels;
        public readonly int Width, Height, Depth, Layers, MipCount;

        public TexturePixels(int width, int height, int depth, int layers, int mipCount)
        {
            if (width <= 0 || height <= 0 || depth <= 0)
            {
                throw new UnityException("Failed to create texture because of invalid parameters.");
            }
            Width = width;
            Height = height;
            Depth = depth;
            Layers = layers;
            MipCount = mipCount;
            m_Levels = new Color[layers * mipCount][];
            for (int layer = 0; layer < layers; layer++)
            {
                for (int mip = 0; mip < mipCount; mip++)
                {
                    m_Levels[layer * mipCount + mip] = new Color[LevelWidth(mip) * LevelHeight(mip) * LevelDepth(mip)];
                }
            }
        }

        public int LevelWidth(int mip) { return Math.Max(1, Width >> mip); }
        public int LevelHeight(int mip) { return Math.Max(1, Height >> mip); }
        public int LevelDepth(int mip) { return Math.Max(1, Depth >> mip); }

        public Color[] Level(int layer, int mip)
        {
            if (layer < 0 || layer >= Layers || mip < 0 || mip >= MipCount)
            {
                throw new ArgumentException("Invalid texture element or mip level.");
            }
            return m_Levels[layer * MipCount + mip];
        }

        public void Fill(Color color)
        {
            foreach (var level in m_Levels)
            {
                for (int i = 0; i < level.Length; i++)
                {
                    level[i] = color;
                }
            }
        }

        public Color[] GetLevel(int layer, int mip)
        {
            return (Color[])Level(layer, mip).Clone();
        }

        public void SetLevel(int layer, int mip, Color[] colors)
        {
            Color[] level = Level(layer, mip);
            if (colors == null || colors.Length < level.Length)
            {
                throw new ArgumentException("The colors array is too small for the texture level.");
            }
            Array.Copy(colors, level, level.Length);
        }

        public Color[] GetBlock(int layer, int mip, int x, int y, int blockWidth, int blockHeight)
        {
            CheckBlock(mip, x, y, blockWidth, blockHeight);
            Color[] level = Level(layer, mip);
            int w = LevelWidth(mip);
            var block = new Color[blockWidth * blockHeight];
            for (int row = 0; row < blockHeight; row++)
            {
                Array.Copy(level, (y + row) * w + x, block, row * blockWidth, blockWidth);
            }
            return block;
        }

        public void SetBlock(int layer, int mip, int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            CheckBlock(mip, x, y, blockWidth, blockHeight);
            if (colors == null || colors.Length < blockWidth * blockHeight)
            {
                throw new ArgumentException("The colors array is too small for the block.");
            }
            Color[] level = Level(layer, mip);
            int w = LevelWidth(mip);
            for (int row = 0; row < blockHeight; row++)
            {
                Array.Copy(colors, row * blockWidth, level, (y + row) * w + x, blockWidth);
            }
        }

        void CheckBlock(int mip, int x, int y, int blockWidth, int blockHeight)
        {
            if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > LevelWidth(mip) || y + blockHeight > LevelHeight(mip))
            {
                throw new ArgumentException("Texture rectangle is out of bounds.");
            }
        }
    }

    public partial class Texture2D : Texture
    {
        TexturePixels m_Pixels;
        static Texture2D s_White, s_Black;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false)
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false)
        {
        }

        /// <summary>
        /// linear is ignored in this stub, so no texture keeps a colour space. In Unity it makes
        /// the texture sample as linear rather than sRGB data.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            format = textureFormat;
            Allocate(width, height, mipChain);
        }

        void Allocate(int w, int h, bool mipChain)
        {
            m_Pixels = new TexturePixels(w, h, 1, 1, MipCount(mipChain, w, h));
            m_Width = w;
            m_Height = h;
        }

        internal override TexturePixels Pixels
        {
            get { return m_Pixels; }
        }

        public TextureFormat format { get; private set; }

        public int mipmapCount
        {
            get { return m_Pixels.MipCount; }
        }

        /// <summary>Setting a size reallocates the pixels, as Resize does.</summary>
        public override int width
        {
            get { return m_Width; }
            set { Resize(value, m_Height); }
        }

        public override int height
        {
            get { return m_Height; }
            set { Resize(m_Width, value); }
        }

        /// <summary>A shared 4x4 texture of white pixels.</summary>
        public static Texture2D whiteTexture
        {
            get { return s_White != null ? s_White : (s_White = Filled("White", Color.white)); }
        }

        /// <summary>A shared 4x4 texture of black pixels.</summary>
        public static Texture2D blackTexture
        {
            get { return s_Black != null ? s_Black : (s_Black = Filled("Black", Color.black)); }
        }

        static Texture2D Filled(string name, Color color)
        {
            var t = new Texture2D(4, 4, TextureFormat.RGBA32, false);
            t.name = name;
            t.m_Pixels.Fill(color);
            return t;
        }

        /// <summary>There is no native texture to wrap: a texture of that size with its own pixels.</summary>
        public static Texture2D CreateExternalTexture(int width, int height, TextureFormat format, bool mipChain, bool linear, IntPtr nativeTex)
        {
            return new Texture2D(width, height, format, mipChain, linear);
        }

        /// <summary>
        /// This does nothing here, and the texture keeps the pixels it already had. Unity switches
        /// the texture to the given native texture.
        /// </summary>
        public void UpdateExternalTexture(IntPtr nativeTex)
        {
        }

        int Wrap(int c, int size, TextureWrapMode mode)
        {
            switch (mode)
            {
                case TextureWrapMode.Clamp:
                    return Mathf.Clamp(c, 0, size - 1);
                case TextureWrapMode.Mirror:
                    int period = size * 2, m = ((c % period) + period) % period;
                    return m < size ? m : period - 1 - m;
                case TextureWrapMode.MirrorOnce:
                    int a = c < 0 ? -c - 1 : c;
                    return Mathf.Clamp(a, 0, size - 1);
                default:
                    return ((c % size) + size) % size;
            }
        }

        /// <summary>Coordinates out of the texture wrap or clamp by its wrap mode.</summary>
        public Color GetPixel(int x, int y)
        {
            x = Wrap(x, m_Width, wrapModeU);
            y = Wrap(y, m_Height, wrapModeV);
            return m_Pixels.Level(0, 0)[y * m_Width + x];
        }

        /// <summary>A pixel out of the texture is not written.</summary>
        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height)
            {
                m_Pixels.Level(0, 0)[y * m_Width + x] = color;
            }
        }

        /// <summary>The colour at normalized coordinates, interpolated between the four nearest pixels.</summary>
        public Color GetPixelBilinear(float u, float v)
        {
            float fx = u * m_Width - 0.5f, fy = v * m_Height - 0.5f;
            int x0 = (int)Math.Floor(fx), y0 = (int)Math.Floor(fy);
            float tx = fx - x0, ty = fy - y0;
            Color bottom = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), tx);
            Color top = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), tx);
            return Color.Lerp(bottom, top, ty);
        }

        public Color[] GetPixels(int miplevel = 0)
        {
            return m_Pixels.GetLevel(0, miplevel);
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight, int miplevel = 0)
        {
            return m_Pixels.GetBlock(0, miplevel, x, y, blockWidth, blockHeight);
        }

        public Color32[] GetPixels32(int miplevel = 0)
        {
            return ToColor32(GetPixels(miplevel));
        }

        public void SetPixels(Color[] colors, int miplevel = 0)
        {
            m_Pixels.SetLevel(0, miplevel, colors);
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel = 0)
        {
            m_Pixels.SetBlock(0, miplevel, x, y, blockWidth, blockHeight, colors);
        }

        public void SetPixels32(Color32[] colors, int miplevel = 0)
        {
            SetPixels(ToColor(colors), miplevel);
        }

        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors, int miplevel = 0)
        {
            SetPixels(x, y, blockWidth, blockHeight, ToColor(colors), miplevel);
        }

        /// <summary>There is no graphics device to upload to: the pixels stay as they are.</summary>
        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }

        /// <summary>
        /// This does nothing here: format and pixels stay unchanged. Unity compresses the texture
        /// at runtime to a block-compressed format.
        /// </summary>
        public void Compress(bool highQuality)
        {
        }

        /// <summary>New, cleared pixels of that size; the old ones are gone.</summary>
        public bool Resize(int width, int height)
        {
            Allocate(width, height, m_Pixels.MipCount > 1);
            return true;
        }

        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.format = format;
            Allocate(width, height, hasMipMap);
            return true;
        }

        /// <summary>There is no rendered screen or render texture content to read: the pixels stay as they are.</summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps = true)
        {
        }

        int BytesPerPixel
        {
            get
            {
                switch (format)
                {
                    case TextureFormat.Alpha8: return 1;
                    case TextureFormat.RGB24: return 3;
                    default: return 4;
                }
            }
        }

        /// <summary>The top mip level's bytes: one byte per channel, in the order of the format (RGBA when it has no 8-bit layout).</summary>
        public byte[] GetRawTextureData()
        {
            // Unity's raw data covers every mip level in the texture's real memory layout. Here
            // only level 0 is written. Formats with no branch below, such as half, float or
            // compressed ones, come out as four 8-bit RGBA bytes per pixel, so a 4x4 RGBAHalf
            // texture gives 64 bytes.
            Color32[] pixels = GetPixels32(0);
            int bpp = BytesPerPixel;
            var data = new byte[pixels.Length * bpp];
            for (int i = 0; i < pixels.Length; i++)
            {
                Color32 c = pixels[i];
                byte[] channels;
                switch (format)
                {
                    case TextureFormat.Alpha8: channels = new[] { c.a }; break;
                    case TextureFormat.RGB24: channels = new[] { c.r, c.g, c.b }; break;
                    case TextureFormat.ARGB32: channels = new[] { c.a, c.r, c.g, c.b }; break;
                    case TextureFormat.BGRA32: channels = new[] { c.b, c.g, c.r, c.a }; break;
                    default: channels = new[] { c.r, c.g, c.b, c.a }; break;
                }
                Array.Copy(channels, 0, data, i * bpp, bpp);
            }
            return data;
        }

        public void LoadRawTextureData(byte[] data)
        {
            LoadRawTextureData(data, data.Length);
        }

        /// <summary>Reads size bytes from native memory.</summary>
        public void LoadRawTextureData(IntPtr data, int size)
        {
            if (data == IntPtr.Zero || size < 0)
            {
                throw new ArgumentException("LoadRawTextureData: invalid data pointer or size.");
            }
            var bytes = new byte[size];
            System.Runtime.InteropServices.Marshal.Copy(data, bytes, 0, size);
            LoadRawTextureData(bytes, size);
        }

        public void LoadRawTextureData(byte[] data, int size)
        {
            // Only level 0 is read, so a buffer sized for Unity's full mip chain passes the check
            // and its extra bytes are ignored; lower mip levels keep their old pixels. For
            // example, a 4x4 RGB24 texture uses the first 48 bytes.
            int bpp = BytesPerPixel, count = m_Width * m_Height;
            if (data == null || Math.Min(size, data.Length) < count * bpp)
            {
                throw new UnityException("LoadRawTextureData: not enough data provided (will result in overread).");
            }
            var pixels = new Color32[count];
            for (int i = 0; i < count; i++)
            {
                int o = i * bpp;
                switch (format)
                {
                    case TextureFormat.Alpha8: pixels[i] = new Color32(255, 255, 255, data[o]); break;
                    case TextureFormat.RGB24: pixels[i] = new Color32(data[o], data[o + 1], data[o + 2], 255); break;
                    case TextureFormat.ARGB32: pixels[i] = new Color32(data[o + 1], data[o + 2], data[o + 3], data[o]); break;
                    case TextureFormat.BGRA32: pixels[i] = new Color32(data[o + 2], data[o + 1], data[o], data[o + 3]); break;
                    default: pixels[i] = new Color32(data[o], data[o + 1], data[o + 2], data[o + 3]); break;
                }
            }
            SetPixels32(pixels, 0);
        }

        /// <summary>
        /// Packs the textures in rows into this texture (resized to the smallest power of two that
        /// holds them, at most maximumAtlasSize) and returns each one's rectangle in UV space.
        /// </summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize = 2048, bool makeNoLongerReadable = false)
        {
            int size = 1;
            Vector2Int[] places;
            while ((places = Place(textures, padding, size)) == null && size < maximumAtlasSize)
            {
                size *= 2;
            }
            // When even the largest size tried is too small, this stub throws; Unity scales the
            // textures down to fit instead. Sizes double from 1, so a maximumAtlasSize that is not
            // a power of two still gets the next power tried: 1000 lets 1024 be used.
            if (places == null)
            {
                throw new ArgumentException("The textures do not fit into an atlas of the maximum size.");
            }
            Resize(size, size);
            var rects = new Rect[textures.Length];
            for (int i = 0; i < textures.Length; i++)
            {
                Texture2D t = textures[i];
                SetPixels(places[i].x, places[i].y, t.width, t.height, t.GetPixels(0), 0);
                rects[i] = new Rect((float)places[i].x / size, (float)places[i].y / size, (float)t.width / size, (float)t.height / size);
            }
            return rects;
        }

        static Vector2Int[] Place(Texture2D[] textures, int padding, int size)
        {
            var places = new Vector2Int[textures.Length];
            int x = 0, y = 0, rowHeight = 0;
            for (int i = 0; i < textures.Length; i++)
            {
                int w = textures[i].width, h = textures[i].height;
                if (x + w > size)
                {
                    x = 0;
                    y += rowHeight + padding;
                    rowHeight = 0;
                }
                if (x + w > size || y + h > size)
                {
                    return null;
                }
                places[i] = new Vector2Int(x, y);
                x += w + padding;
                rowHeight = Math.Max(rowHeight, h);
            }
            return places;
        }
    }

    public partial class Texture3D : Texture
    {
        TexturePixels m_Pixels;

        internal override TexturePixels Pixels
        {
            get { return m_Pixels; }
        }

        public int depth
        {
            get { return m_Pixels.Depth; }
        }

        public TextureFormat format { get; private set; }

        public Color[] GetPixels(int miplevel = 0) { return m_Pixels.GetLevel(0, miplevel); }
        public Color32[] GetPixels32(int miplevel = 0) { return ToColor32(GetPixels(miplevel)); }
        public void SetPixels(Color[] colors, int miplevel = 0) { m_Pixels.SetLevel(0, miplevel, colors); }
        public void SetPixels32(Color32[] colors, int miplevel = 0) { SetPixels(ToColor(colors), miplevel); }

        /// <summary>There is no graphics device to upload to.</summary>
        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }
    }

    public partial class Texture2DArray : Texture
    {
        TexturePixels m_Pixels;

        internal override TexturePixels Pixels
        {
            get { return m_Pixels; }
        }

        /// <summary>The number of elements in the array.</summary>
        public int depth
        {
            get { return m_Pixels.Layers; }
        }

        public TextureFormat format { get; private set; }

        public Color[] GetPixels(int arrayElement, int miplevel = 0) { return m_Pixels.GetLevel(arrayElement, miplevel); }
        public Color32[] GetPixels32(int arrayElement, int miplevel = 0) { return ToColor32(GetPixels(arrayElement, miplevel)); }
        public void SetPixels(Color[] colors, int arrayElement, int miplevel = 0) { m_Pixels.SetLevel(arrayElement, miplevel, colors); }
        public void SetPixels32(Color32[] colors, int arrayElement, int miplevel = 0) { SetPixels(ToColor(colors), arrayElement, miplevel); }

        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }
    }

    public partial class Cubemap : Texture
    {
        TexturePixels m_Pixels;

        public Cubemap(int width, TextureFormat format, bool mipChain)
        {
            m_Pixels = new TexturePixels(width, width, 1, 6, MipCount(mipChain, width, width));
            m_Width = m_Height = width;
            this.format = format;
            dimension = TextureDimension.Cube;
        }

        internal override TexturePixels Pixels
        {
            get { return m_Pixels; }
        }

        public TextureFormat format { get; private set; }

        public int mipmapCount
        {
            get { return m_Pixels.MipCount; }
        }

        /// <summary>
        /// nativeTex is ignored: the cubemap gets its own cleared pixels for all six faces. Unity
        /// wraps the given native texture instead.
        /// </summary>
        public static Cubemap CreateExternalTexture(int width, TextureFormat format, bool mipmap, IntPtr nativeTex)
        {
            return new Cubemap(width, format, mipmap);
        }

        public Color GetPixel(CubemapFace face, int x, int y)
        {
            x = Mathf.Clamp(x, 0, m_Width - 1);
            y = Mathf.Clamp(y, 0, m_Height - 1);
            return m_Pixels.Level((int)face, 0)[y * m_Width + x];
        }

        public void SetPixel(CubemapFace face, int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height)
            {
                m_Pixels.Level((int)face, 0)[y * m_Width + x] = color;
            }
        }

        public Color[] GetPixels(CubemapFace face, int miplevel = 0) { return m_Pixels.GetLevel((int)face, miplevel); }
        public void SetPixels(Color[] colors, CubemapFace face, int miplevel = 0) { m_Pixels.SetLevel((int)face, miplevel, colors); }

        /// <summary>The pixels are kept as set: no seam filtering is done.</summary>
        public void SmoothEdges(int smoothRegionWidthInPixels = 1)
        {
        }

        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }
    }

    public partial class CubemapArray : Texture
    {
        TexturePixels m_Pixels;

        internal override TexturePixels Pixels
        {
            get { return m_Pixels; }
        }

        public int cubemapCount
        {
            get { return m_Pixels.Layers / 6; }
        }

        public TextureFormat format { get; private set; }

        public Color[] GetPixels(CubemapFace face, int arrayElement, int miplevel = 0) { return m_Pixels.GetLevel(arrayElement * 6 + (int)face, miplevel); }
        public Color32[] GetPixels32(CubemapFace face, int arrayElement, int miplevel = 0) { return ToColor32(GetPixels(face, arrayElement, miplevel)); }
        public void SetPixels(Color[] colors, CubemapFace face, int arrayElement, int miplevel = 0) { m_Pixels.SetLevel(arrayElement * 6 + (int)face, miplevel, colors); }
        public void SetPixels32(Color32[] colors, CubemapFace face, int arrayElement, int miplevel = 0) { SetPixels(ToColor(colors), face, arrayElement, miplevel); }

        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }
    }

    /// <summary>There is no video decoder: a movie never gets ready and never plays.</summary>
    public partial class MovieTexture : Texture
    {
        public bool loop { get; set; }

        public AudioClip audioClip
        {
            get { return null; }
        }

        public float duration
        {
            get { return 0f; }
        }

        public bool isPlaying
        {
            get { return false; }
        }

        public bool isReadyToPlay
        {
            get { return false; }
        }

        public void Play() { }
        public void Pause() { }
        public void Stop() { }
    }

    /// <summary>There is no camera device: there are no devices, nothing plays and no frame arrives.</summary>
    public partial class WebCamTexture : Texture
    {
        public WebCamTexture()
        {
        }

        public static WebCamDevice[] devices
        {
            get { return new WebCamDevice[0]; }
        }

        public string deviceName { get; set; } = string.Empty;
        public float requestedFPS { get; set; }
        public int requestedWidth { get; set; }
        public int requestedHeight { get; set; }

        public bool isPlaying
        {
            get { return false; }
        }

        public bool didUpdateThisFrame
        {
            get { return false; }
        }

        public int videoRotationAngle
        {
            get { return 0; }
        }

        public bool videoVerticallyMirrored
        {
            get { return false; }
        }

        public void Play() { }
        public void Pause() { }
        public void Stop() { }

        public Color GetPixel(int x, int y)
        {
            return default(Color);
        }

        public Color[] GetPixels()
        {
            return new Color[0];
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            return new Color[0];
        }

        /// <summary>
        /// The given array comes back untouched, and with no array an empty one is returned. Unity
        /// fills the array with the current camera frame.
        /// </summary>
        public Color32[] GetPixels32(Color32[] colors = null)
        {
            return colors ?? new Color32[0];
        }
    }

    public partial struct WebCamDevice
    {
        string m_Name;
        bool m_IsFrontFacing;

        public string name
        {
            get { return m_Name; }
        }

        public bool isFrontFacing
        {
            get { return m_IsFrontFacing; }
        }
    }

    [Serializable]
    public partial struct Hash128
    {
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
        RGB565 = 7,
        R16 = 9,
        DXT1 = 10,
        DXT5 = 12,
        RGBA4444 = 13,
        BGRA32 = 14,
        RHalf = 15,
        RGHalf = 16,
        RGBAHalf = 17,
        RFloat = 18,
        RGFloat = 19,
        RGBAFloat = 20
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1,
        Mirror = 2,
        MirrorOnce = 3
    }

    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2
    }

    public enum CubemapFace
    {
        Unknown = -1,
        PositiveX = 0,
        NegativeX = 1,
        PositiveY = 2,
        NegativeY = 3,
        PositiveZ = 4,
        NegativeZ = 5
    }
}

namespace UnityEngine.Rendering
{
    public enum TextureDimension
    {
        Unknown = -1,
        None = 0,
        Any = 1,
        Tex2D = 2,
        Tex3D = 3,
        Cube = 4,
        Tex2DArray = 5,
        CubeArray = 6
    }
}
