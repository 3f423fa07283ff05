// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Graphics (draws nothing; readable textures copy pixels) and the graphics, quality and render settings.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class Graphics
    {
        public static GraphicsTier activeTier { get; set; } = GraphicsTier.Tier3;

        public static ColorGamut activeColorGamut
        {
            // This always reports sRGB, unlike Unity, which reports the gamut of the active
            // display.
            get { return ColorGamut.sRGB; }
        }

        public static RenderBuffer activeColorBuffer
        {
            get { return default(RenderBuffer); }
        }

        public static RenderBuffer activeDepthBuffer
        {
            get { return default(RenderBuffer); }
        }

        /// <summary>
        /// None of the Blit overloads change dest or the active render texture, unlike Unity, which
        /// draws source into dest, through the material's shader when one is given.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1) { }
        public static void Blit(Texture source, Material mat, int pass = -1) { }
        public static void Blit(Texture source, RenderTexture dest, Vector2 scale, Vector2 offset) { }
        public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets) { }

        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera = null, int submeshIndex = 0, MaterialPropertyBlock properties = null, bool castShadows = true, bool receiveShadows = true, bool useLightProbes = true) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows = true, Transform probeAnchor = null, bool useLightProbes = true) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera = null, int submeshIndex = 0, MaterialPropertyBlock properties = null, bool castShadows = true, bool receiveShadows = true, bool useLightProbes = true) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows = true, Transform probeAnchor = null, bool useLightProbes = true) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer, Camera camera) { }
        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer, Camera camera) { }
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation, int materialIndex) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix, int materialIndex) { }
        public static void DrawProcedural(MeshTopology topology, int vertexCount, int instanceCount = 1) { }
        public static void DrawProceduralIndirect(MeshTopology topology, ComputeBuffer bufferWithArgs, int argsOffset = 0) { }

        public static void DrawTexture(Rect screenRect, Texture texture, Material mat = null, int pass = -1) { }
        public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat = null, int pass = -1) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat = null, int pass = -1) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color, Material mat = null, int pass = -1) { }

        /// <summary>
        /// The buffer's commands are never run, unlike Unity, which executes them at once.
        /// </summary>
        public static void ExecuteCommandBuffer(CommandBuffer buffer) { }
        public static void ExecuteCommandBufferAsync(CommandBuffer buffer, ComputeQueueType queueType) { }

        public static void SetRenderTarget(RenderTexture rt)
        {
            RenderTexture.active = rt;
        }

        public static void SetRenderTarget(RenderTexture rt, int mipLevel, CubemapFace face = CubemapFace.Unknown, int depthSlice = 0)
        {
            // Only the active texture is set: mipLevel, face and depthSlice are ignored, unlike
            // Unity, which renders into that mip, cube face or slice.
            RenderTexture.active = rt;
        }

        /// <summary>
        /// None of these three overloads change RenderTexture.active, unlike Unity, where they set
        /// the render targets.
        /// </summary>
        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, int mipLevel = 0, CubemapFace face = CubemapFace.Unknown, int depthSlice = 0) { }
        public static void SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer) { }
        public static void SetRenderTarget(RenderTargetSetup setup) { }

        public static void SetRandomWriteTarget(int index, RenderTexture uav) { }
        public static void SetRandomWriteTarget(int index, ComputeBuffer uav, bool preserveCounterValue = false) { }
        public static void ClearRandomWriteTargets() { }

        public static GPUFence CreateGPUFence(SynchronisationStage stage = SynchronisationStage.PixelProcessing)
        {
            return new GPUFence();
        }

        /// <summary>
        /// This returns at once; since nothing runs on a GPU, there is no work to wait for.
        /// </summary>
        public static void WaitOnGPUFence(GPUFence fence, SynchronisationStage stage = SynchronisationStage.VertexProcessing) { }

        /// <summary>There is no GPU to convert formats on: it fails.</summary>
        public static bool ConvertTexture(Texture src, Texture dst)
        {
            return false;
        }

        public static bool ConvertTexture(Texture src, int srcElement, Texture dst, int dstElement)
        {
            return false;
        }

        /// <summary>Copies the pixels of every mip level and element when both textures keep pixels of the same size.</summary>
        public static void CopyTexture(Texture src, Texture dst)
        {
            // Textures that keep no pixels are skipped with no error, and texture formats are not
            // compared. Unity copies the GPU data and checks the formats are compatible.
            TexturePixels s = src.Pixels, d = dst.Pixels;
            if (s == null || d == null)
            {
                return;
            }
            if (s.Width != d.Width || s.Height != d.Height || s.Depth != d.Depth || s.Layers != d.Layers)
            {
                throw new ArgumentException("Graphics.CopyTexture called with mismatching texture sizes.");
            }
            for (int layer = 0; layer < s.Layers; layer++)
            {
                for (int mip = 0; mip < Math.Min(s.MipCount, d.MipCount); mip++)
                {
                    d.SetLevel(layer, mip, s.Level(layer, mip));
                }
            }
        }

        public static void CopyTexture(Texture src, int srcElement, int srcMip, Texture dst, int dstElement, int dstMip)
        {
            TexturePixels s = src.Pixels, d = dst.Pixels;
            if (s == null || d == null)
            {
                return;
            }
            d.SetLevel(dstElement, dstMip, s.Level(srcElement, srcMip));
        }

        public static void CopyTexture(Texture src, int srcElement, int srcMip, int srcX, int srcY, int srcWidth, int srcHeight, Texture dst, int dstElement, int dstMip, int dstX, int dstY)
        {
            TexturePixels s = src.Pixels, d = dst.Pixels;
            if (s == null || d == null)
            {
                return;
            }
            d.SetBlock(dstElement, dstMip, dstX, dstY, srcWidth, srcHeight, s.GetBlock(srcElement, srcMip, srcX, srcY, srcWidth, srcHeight));
        }
    }

    public sealed partial class QualitySettings : Object
    {
        static readonly string[] s_Names = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
        static int s_Level = s_Names.Length - 1;

        QualitySettings()
        {
        }

        public static string[] names
        {
            get { return (string[])s_Names.Clone(); }
        }

        public static int GetQualityLevel()
        {
            return s_Level;
        }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges = true)
        {
            // applyExpensiveChanges is ignored, unlike Unity, which uses it to decide whether
            // costly changes such as anti-aliasing are applied at once. The six names are fixed
            // here rather than taken from project settings, and the level starts at the last of
            // them.
            s_Level = Mathf.Clamp(index, 0, s_Names.Length - 1);
        }

        public static void IncreaseLevel(bool applyExpensiveChanges = false)
        {
            SetQualityLevel(s_Level + 1, applyExpensiveChanges);
        }

        public static void DecreaseLevel(bool applyExpensiveChanges = false)
        {
            SetQualityLevel(s_Level - 1, applyExpensiveChanges);
        }

        public static ColorSpace activeColorSpace
        {
            // This always reports Gamma, unlike Unity, which reports the project's color space
            // setting.
            get { return ColorSpace.Gamma; }
        }

        public static ColorSpace desiredColorSpace
        {
            get { return ColorSpace.Gamma; }
        }

        public static int pixelLightCount { get; set; } = 4;
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;
        public static int shadowCascades { get; set; } = 4;
        public static float shadowDistance { get; set; } = 150f;
        public static ShadowResolution shadowResolution { get; set; } = ShadowResolution.VeryHigh;
        public static ShadowmaskMode shadowmaskMode { get; set; } = ShadowmaskMode.DistanceShadowmask;
        public static float shadowNearPlaneOffset { get; set; } = 3f;
        public static float shadowCascade2Split { get; set; } = 1f / 3f;
        public static Vector3 shadowCascade4Split { get; set; } = new Vector3(0.067f, 0.2f, 0.467f);
        public static float lodBias { get; set; } = 2f;
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.ForceEnable;
        public static int masterTextureLimit { get; set; }
        public static int maximumLODLevel { get; set; }
        public static int particleRaycastBudget { get; set; } = 4096;
        public static bool softParticles { get; set; } = true;
        public static bool softVegetation { get; set; } = true;
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; } = 8;
        public static int asyncUploadTimeSlice { get; set; } = 2;
        public static int asyncUploadBufferSize { get; set; } = 4;
        public static bool realtimeReflectionProbes { get; set; } = true;
        public static bool billboardsFaceCameraPosition { get; set; } = true;
        public static float resolutionScalingFixedDPIFactor { get; set; } = 1f;
        public static BlendWeights blendWeights { get; set; } = BlendWeights.FourBones;
        public static int maxQueuedFrames { get; set; } = 2;
    }

    public sealed partial class RenderSettings : Object
    {
        static Material s_Skybox;
        static bool s_SkyboxSet;

        RenderSettings()
        {
        }

        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static AmbientMode ambientMode { get; set; } = AmbientMode.Skybox;
        public static Color ambientSkyColor { get; set; }
        public static Color ambientEquatorColor { get; set; }
        public static Color ambientGroundColor { get; set; }
        public static Color ambientLight { get; set; }
        public static float ambientIntensity { get; set; } = 1f;
        public static SphericalHarmonicsL2 ambientProbe { get; set; }
        public static Color subtractiveShadowColor { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
        public static int reflectionBounces { get; set; } = 1;
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static int defaultReflectionResolution { get; set; } = 128;
        public static Cubemap customReflection { get; set; }
        public static float haloStrength { get; set; } = 0.5f;
        public static float flareStrength { get; set; } = 1f;
        public static float flareFadeSpeed { get; set; } = 3f;
        public static Light sun { get; set; }

        /// <summary>A scene starts with the default skybox material until another (or none) is set.</summary>
        public static Material skybox
        {
            get
            {
                if (!s_SkyboxSet)
                {
                    s_Skybox = new Material((Shader)null) { name = "Default-Skybox" };
                    s_SkyboxSet = true;
                }
                return s_Skybox;
            }
            set
            {
                s_Skybox = value;
                s_SkyboxSet = true;
            }
        }
    }

    public enum ShadowQuality
    {
        Disable = 0,
        HardOnly = 1,
        All = 2
    }

    public enum ShadowProjection
    {
        CloseFit = 0,
        StableFit = 1
    }

    public enum ShadowResolution
    {
        Low = 0,
        Medium = 1,
        High = 2,
        VeryHigh = 3
    }

    public enum ShadowmaskMode
    {
        Shadowmask = 0,
        DistanceShadowmask = 1
    }

    public enum AnisotropicFiltering
    {
        Disable = 0,
        Enable = 1,
        ForceEnable = 2
    }

    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4
    }

    public enum ColorSpace
    {
        Uninitialized = -1,
        Gamma = 0,
        Linear = 1
    }

    public enum ColorGamut
    {
        sRGB = 0,
        Rec709 = 1,
        Rec2020 = 2,
        DisplayP3 = 3,
        HDR10 = 4,
        DolbyHDR = 5
    }
}

namespace UnityEngine.Rendering
{
    public sealed partial class GraphicsSettings : Object
    {
        static readonly Dictionary<BuiltinShaderType, Shader> s_CustomShaders = new Dictionary<BuiltinShaderType, Shader>();
        static readonly Dictionary<BuiltinShaderType, BuiltinShaderMode> s_ShaderModes = new Dictionary<BuiltinShaderType, BuiltinShaderMode>();

        GraphicsSettings()
        {
        }

        public static bool lightsUseLinearIntensity { get; set; }
        public static bool lightsUseColorTemperature { get; set; }
        public static TransparencySortMode transparencySortMode { get; set; }
        public static Vector3 transparencySortAxis { get; set; } = new Vector3(0f, 0f, 1f);

        public static void SetCustomShader(BuiltinShaderType type, Shader shader)
        {
            s_CustomShaders[type] = shader;
        }

        public static Shader GetCustomShader(BuiltinShaderType type)
        {
            Shader shader;
            return s_CustomShaders.TryGetValue(type, out shader) ? shader : null;
        }

        public static void SetShaderMode(BuiltinShaderType type, BuiltinShaderMode mode)
        {
            s_ShaderModes[type] = mode;
        }

        public static BuiltinShaderMode GetShaderMode(BuiltinShaderType type)
        {
            BuiltinShaderMode mode;
            return s_ShaderModes.TryGetValue(type, out mode) ? mode : BuiltinShaderMode.UseBuiltin;
        }

        /// <summary>There is no graphics platform: no define is set for any tier.</summary>
        public static bool HasShaderDefine(BuiltinShaderDefine defineHash)
        {
            return false;
        }

        public static bool HasShaderDefine(GraphicsTier tier, BuiltinShaderDefine defineHash)
        {
            return false;
        }
    }

    public partial class CommandBuffer
    {
    }

    public partial struct GPUFence
    {
    }

    public enum GraphicsTier
    {
        Tier1 = 0,
        Tier2 = 1,
        Tier3 = 2
    }

    public enum SynchronisationStage
    {
        VertexProcessing = 0,
        PixelProcessing = 1
    }

    public enum ComputeQueueType
    {
        Default = 0,
        Background = 1,
        Urgent = 2
    }
}
