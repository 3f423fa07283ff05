// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// RenderTexture, its descriptor, CustomRenderTexture and render targets: kept settings, nothing drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class RenderTexture : Texture
    {
        RenderTextureDescriptor m_Descriptor;
        bool m_Created;
        static readonly List<RenderTexture> s_TemporaryPool = new List<RenderTexture>();

        /// <summary>
        /// Here a Default read-write mode gives a descriptor without sRGB, and only sRGB turns the
        /// flag on. Unity's Default follows the project's colour space instead. The second
        /// GetTemporary maps readWrite the same way.
        /// </summary>
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
            : this(new RenderTextureDescriptor(width, height, format, depth) { sRGB = readWrite == RenderTextureReadWrite.sRGB })
        {
        }

        public RenderTexture(RenderTextureDescriptor desc)
        {
            descriptor = desc;
        }

        /// <summary>The render texture rendering goes to (none: the screen).</summary>
        public static RenderTexture active { get; set; }

        public RenderTextureDescriptor descriptor
        {
            get
            {
                m_Descriptor.width = m_Width;
                m_Descriptor.height = m_Height;
                return m_Descriptor;
            }
            set
            {
                m_Descriptor = value;
                m_Width = value.width;
                m_Height = value.height;
            }
        }

        public override int width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        public override int height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        public override TextureDimension dimension
        {
            get { return m_Descriptor.dimension; }
            set { m_Descriptor.dimension = value; }
        }

        public int depth
        {
            get { return m_Descriptor.depthBufferBits; }
            set { m_Descriptor.depthBufferBits = value; }
        }

        public RenderTextureFormat format
        {
            get { return m_Descriptor.colorFormat; }
            set { m_Descriptor.colorFormat = value; }
        }

        public int antiAliasing
        {
            get { return m_Descriptor.msaaSamples; }
            set { m_Descriptor.msaaSamples = value; }
        }

        public int volumeDepth
        {
            get { return m_Descriptor.volumeDepth; }
            set { m_Descriptor.volumeDepth = value; }
        }

        public bool useMipMap
        {
            get { return m_Descriptor.useMipMap; }
            set { m_Descriptor.useMipMap = value; }
        }

        public bool autoGenerateMips
        {
            get { return m_Descriptor.autoGenerateMips; }
            set { m_Descriptor.autoGenerateMips = value; }
        }

        public bool enableRandomWrite
        {
            get { return m_Descriptor.enableRandomWrite; }
            set { m_Descriptor.enableRandomWrite = value; }
        }

        public bool bindTextureMS
        {
            get { return m_Descriptor.bindMS; }
            set { m_Descriptor.bindMS = value; }
        }

        public RenderTextureMemoryless memorylessMode
        {
            get { return m_Descriptor.memoryless; }
            set { m_Descriptor.memoryless = value; }
        }

        public VRTextureUsage vrUsage
        {
            get { return m_Descriptor.vrUsage; }
            set { m_Descriptor.vrUsage = value; }
        }

        public bool sRGB
        {
            get { return m_Descriptor.sRGB; }
        }

        public bool useDynamicScale { get; set; }

        /// <summary>
        /// Both buffer properties return empty default values in this stub. Unity returns handles
        /// to this texture's own colour and depth surfaces.
        /// </summary>
        public RenderBuffer colorBuffer
        {
            get { return default(RenderBuffer); }
        }

        public RenderBuffer depthBuffer
        {
            get { return default(RenderBuffer); }
        }

        /// <summary>Marks the texture created; there is no device memory behind it.</summary>
        public bool Create()
        {
            m_Created = true;
            return true;
        }

        public bool IsCreated()
        {
            return m_Created;
        }

        public void Release()
        {
            m_Created = false;
        }

        /// <summary>
        /// These do nothing in the stub. In Unity they discard, regenerate or resolve the texture's
        /// GPU contents.
        /// </summary>
        public void DiscardContents() { }
        public void DiscardContents(bool discardColor, bool discardDepth) { }
        public void MarkRestoreExpected() { }
        public void GenerateMips() { }
        public void ResolveAntiAliasedSurface() { }
        public void ResolveAntiAliasedSurface(RenderTexture target) { }

        /// <summary>
        /// This is always zero here. Unity returns the graphics API's pointer to the depth surface
        /// once the texture is created.
        /// </summary>
        public IntPtr GetNativeDepthBufferPtr()
        {
            return IntPtr.Zero;
        }

        /// <summary>Sets this texture as the global shader texture of that name.</summary>
        public void SetGlobalShaderProperty(string propertyName)
        {
            Shader.SetGlobalTexture(propertyName, this);
        }

        /// <summary>Whether the depth buffer has stencil bits (24 or more depth bits).</summary>
        public static bool SupportsStencil(RenderTexture rt)
        {
            return rt != null && rt.depth >= 24;
        }

        /// <summary>A released temporary texture of the same description, or a new one.</summary>
        public static RenderTexture GetTemporary(RenderTextureDescriptor desc)
        {
            // Released textures stay in this pool, with no limit and no expiry, until a request
            // with a field-by-field equal descriptor (flags and msaaSamples included) takes them
            // out. Unity destroys pooled temporaries that stay unused for a few frames.
            lock (s_TemporaryPool)
            {
                int i = s_TemporaryPool.FindIndex(t => t != null && t.descriptor.Equals(desc));
                if (i >= 0)
                {
                    var reused = s_TemporaryPool[i];
                    s_TemporaryPool.RemoveAt(i);
                    return reused;
                }
            }
            var rt = new RenderTexture(desc);
            rt.Create();
            return rt;
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite readWrite = RenderTextureReadWrite.Default, int antiAliasing = 1)
        {
            var desc = new RenderTextureDescriptor(width, height, format, depthBuffer);
            desc.sRGB = readWrite == RenderTextureReadWrite.sRGB;
            desc.msaaSamples = antiAliasing;
            return GetTemporary(desc);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp == null)
            {
                return;
            }
            lock (s_TemporaryPool)
            {
                if (!s_TemporaryPool.Contains(temp))
                {
                    s_TemporaryPool.Add(temp);
                }
            }
        }
    }

    public partial struct RenderTextureDescriptor
    {
        RenderTextureCreationFlags m_Flags;

        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat, int depthBufferBits) : this()
        {
            this.width = width;
            this.height = height;
            this.colorFormat = colorFormat;
            this.depthBufferBits = depthBufferBits;
            msaaSamples = 1;
            volumeDepth = 1;
            dimension = TextureDimension.Tex2D;
            shadowSamplingMode = ShadowSamplingMode.None;
            autoGenerateMips = true;
        }

        public int width { get; set; }
        public int height { get; set; }
        public int msaaSamples { get; set; }
        public int volumeDepth { get; set; }
        public RenderTextureFormat colorFormat { get; set; }
        public int depthBufferBits { get; set; }
        public TextureDimension dimension { get; set; }
        public ShadowSamplingMode shadowSamplingMode { get; set; }
        public VRTextureUsage vrUsage { get; set; }
        public RenderTextureMemoryless memoryless { get; set; }

        public RenderTextureCreationFlags flags
        {
            get { return m_Flags; }
        }

        void SetFlag(RenderTextureCreationFlags flag, bool on)
        {
            m_Flags = on ? m_Flags | flag : m_Flags & ~flag;
        }

        public bool sRGB
        {
            get { return (m_Flags & RenderTextureCreationFlags.SRGB) != 0; }
            set { SetFlag(RenderTextureCreationFlags.SRGB, value); }
        }

        public bool useMipMap
        {
            get { return (m_Flags & RenderTextureCreationFlags.MipMap) != 0; }
            set { SetFlag(RenderTextureCreationFlags.MipMap, value); }
        }

        public bool autoGenerateMips
        {
            get { return (m_Flags & RenderTextureCreationFlags.AutoGenerateMips) != 0; }
            set { SetFlag(RenderTextureCreationFlags.AutoGenerateMips, value); }
        }

        public bool enableRandomWrite
        {
            get { return (m_Flags & RenderTextureCreationFlags.EnableRandomWrite) != 0; }
            set { SetFlag(RenderTextureCreationFlags.EnableRandomWrite, value); }
        }

        public bool bindMS
        {
            get { return (m_Flags & RenderTextureCreationFlags.BindMS) != 0; }
            set { SetFlag(RenderTextureCreationFlags.BindMS, value); }
        }
    }

    /// <summary>A texture that a material updates; there is no renderer, so updates draw nothing.</summary>
    public partial class CustomRenderTexture : RenderTexture
    {
        readonly List<CustomRenderTextureUpdateZone> m_UpdateZones = new List<CustomRenderTextureUpdateZone>();

        public CustomRenderTexture(int width, int height, RenderTextureFormat format, RenderTextureReadWrite readWrite) : base(width, height, 0, format, readWrite)
        {
        }

        public Material material { get; set; }
        public Material initializationMaterial { get; set; }
        public Texture initializationTexture { get; set; }
        public CustomRenderTextureInitializationSource initializationSource { get; set; }
        public Color initializationColor { get; set; } = Color.white;
        public CustomRenderTextureUpdateMode initializationMode { get; set; }
        public CustomRenderTextureUpdateMode updateMode { get; set; }
        public CustomRenderTextureUpdateZoneSpace updateZoneSpace { get; set; }
        public int shaderPass { get; set; }
        public uint cubemapFaceMask { get; set; } = 0xFFFFFFFF;
        public bool doubleBuffered { get; set; }
        public bool wrapUpdateZones { get; set; }

        public void Update(int count = 1) { }
        public void Initialize() { }

        public void SetUpdateZones(CustomRenderTextureUpdateZone[] updateZones)
        {
            if (updateZones == null)
            {
                throw new ArgumentNullException("updateZones");
            }
            m_UpdateZones.Clear();
            m_UpdateZones.AddRange(updateZones);
        }

        public void ClearUpdateZones()
        {
            m_UpdateZones.Clear();
        }
    }

    [Serializable]
    public partial struct CustomRenderTextureUpdateZone
    {
        public Vector3 updateZoneCenter;
        public Vector3 updateZoneSize;
        public float rotation;
        public int passIndex;
        public bool needSwap;
    }

    public partial struct RenderBuffer
    {
    }

    public partial struct RenderTargetSetup
    {
        public RenderBuffer[] color;
        public RenderBuffer depth;
        public int mipLevel;
        public CubemapFace cubemapFace;
        public int depthSlice;
        public RenderBufferLoadAction[] colorLoad;
        public RenderBufferStoreAction[] colorStore;
        public RenderBufferLoadAction depthLoad;
        public RenderBufferStoreAction depthStore;
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0,
        Depth = 1,
        ARGBHalf = 2,
        Shadowmap = 3,
        RGB565 = 4,
        ARGB4444 = 5,
        ARGB1555 = 6,
        Default = 7,
        ARGB2101010 = 8,
        DefaultHDR = 9,
        ARGB64 = 10,
        ARGBFloat = 11,
        RGFloat = 12,
        RGHalf = 13,
        RFloat = 14,
        RHalf = 15,
        R8 = 16,
        ARGBInt = 17,
        RGInt = 18,
        RInt = 19,
        BGRA32 = 20
    }

    public enum RenderTextureReadWrite
    {
        Default = 0,
        Linear = 1,
        sRGB = 2
    }

    [Flags]
    public enum RenderTextureMemoryless
    {
        None = 0,
        Color = 1,
        Depth = 2,
        MSAA = 4
    }

    public enum VRTextureUsage
    {
        None = 0,
        OneEye = 1,
        TwoEyes = 2
    }

    [Flags]
    public enum RenderTextureCreationFlags
    {
        MipMap = 1,
        AutoGenerateMips = 2,
        SRGB = 4,
        EyeTexture = 8,
        EnableRandomWrite = 16,
        CreatedFromScript = 32,
        AllowVerticalFlip = 128,
        NoResolvedColorSurface = 256,
        DynamicallyScalable = 1024,
        BindMS = 2048
    }

    public enum CustomRenderTextureUpdateMode
    {
        OnLoad = 0,
        Realtime = 1,
        OnDemand = 2
    }

    public enum CustomRenderTextureInitializationSource
    {
        TextureAndColor = 0,
        Material = 1
    }

    public enum CustomRenderTextureUpdateZoneSpace
    {
        Normalized = 0,
        Pixel = 1
    }
}

namespace UnityEngine.Rendering
{
    public enum RenderBufferLoadAction
    {
        Load = 0,
        Clear = 1,
        DontCare = 2
    }

    public enum RenderBufferStoreAction
    {
        Store = 0,
        Resolve = 1,
        StoreAndResolve = 2,
        DontCare = 3
    }

    public enum ShadowSamplingMode
    {
        CompareDepths = 0,
        RawDepth = 1,
        None = 2
    }
}
