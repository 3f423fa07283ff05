// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Lights, lens flares, light probes, lightmaps, GI and reflection probes: settings kept, nothing lit.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class Light : Behaviour
    {
        readonly CommandBufferLists<LightEvent> m_CommandBuffers = new CommandBufferLists<LightEvent>();

        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float bounceIntensity { get; set; } = 1f;
        public float colorTemperature { get; set; } = 6570f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public float cookieSize { get; set; } = 10f;
        public Texture cookie { get; set; }
        public Flare flare { get; set; }
        public int cullingMask { get; set; } = -1;
        public Vector2 areaSize { get; set; } = new Vector2(1f, 1f);
        public LightRenderMode renderMode { get; set; }
        public LightmapBakeType lightmapBakeType { get; set; } = LightmapBakeType.Realtime;
        public LightBakingOutput bakingOutput { get; set; }
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public LightShadowResolution shadowResolution { get; set; } = LightShadowResolution.FromQualitySettings;
        public int shadowCustomResolution { get; set; } = -1;
        public float shadowBias { get; set; } = 0.05f;
        public float shadowNormalBias { get; set; } = 0.4f;
        public float shadowNearPlane { get; set; } = 0.2f;

        public int commandBufferCount
        {
            get { return m_CommandBuffers.Count; }
        }

        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer)
        {
            m_CommandBuffers.Add(evt, buffer);
        }

        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer, ShadowMapPass shadowPassMask)
        {
            // The shadow pass mask is ignored in this stub and the buffer is stored as for the
            // two-argument overload, unlike Unity, which runs it only for the shadow map passes
            // named in the mask.
            m_CommandBuffers.Add(evt, buffer);
        }

        public void RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer)
        {
            m_CommandBuffers.Remove(evt, buffer);
        }

        public void RemoveCommandBuffers(LightEvent evt)
        {
            m_CommandBuffers.RemoveAll(evt);
        }

        public void RemoveAllCommandBuffers()
        {
            m_CommandBuffers.Clear();
        }

        public CommandBuffer[] GetCommandBuffers(LightEvent evt)
        {
            return m_CommandBuffers.Get(evt);
        }
    }

    public partial struct LightBakingOutput
    {
    }

    public partial class LensFlare : Behaviour
    {
        public Flare flare { get; set; }
        public float brightness { get; set; } = 1f;
        public float fadeSpeed { get; set; } = 3f;
        public Color color { get; set; } = Color.white;
    }

    public partial class Flare : Object
    {
    }

    /// <summary>Baked light probes; none are baked here.</summary>
    public partial class LightProbes : Object
    {
        Vector3[] m_Positions = new Vector3[0];

        public Vector3[] positions
        {
            get { return (Vector3[])m_Positions.Clone(); }
        }

        public SphericalHarmonicsL2[] bakedProbes { get; set; } = new SphericalHarmonicsL2[0];

        public int count
        {
            get { return m_Positions.Length; }
        }

        public int cellCount
        {
            get { return 0; }
        }

        /// <summary>With no probes baked, the ambient probe is what every position gets.</summary>
        public static void GetInterpolatedProbe(Vector3 position, Renderer renderer, out SphericalHarmonicsL2 probe)
        {
            probe = RenderSettings.ambientProbe;
        }
    }

    public partial class LightProbeGroup : Behaviour
    {
        public Vector3[] probePositions { get; set; } = new Vector3[0];
    }

    public partial class LightProbeProxyVolume : Behaviour
    {
        public enum ResolutionMode
        {
            Automatic = 0,
            Custom = 1
        }

        public enum RefreshMode
        {
            Automatic = 0,
            EveryFrame = 1,
            ViaScripting = 2
        }

        public enum ProbePositionMode
        {
            CellCorner = 0,
            CellCenter = 1
        }

        public enum BoundingBoxMode
        {
            AutomaticLocal = 0,
            AutomaticWorld = 1,
            Custom = 2
        }

        /// <summary>No graphics device supports it.</summary>
        public static bool isFeatureSupported
        {
            get { return false; }
        }

        public BoundingBoxMode boundingBoxMode { get; set; }
        public ResolutionMode resolutionMode { get; set; }
        public RefreshMode refreshMode { get; set; }
        public ProbePositionMode probePositionMode { get; set; }
        public Vector3 originCustom { get; set; }
        public Vector3 sizeCustom { get; set; } = Vector3.one;
        public float probeDensity { get; set; } = 1f;
        public int gridResolutionX { get; set; } = 4;
        public int gridResolutionY { get; set; } = 4;
        public int gridResolutionZ { get; set; } = 4;

        /// <summary>The custom box in world space; the automatic modes find no renderers to enclose.</summary>
        public Bounds boundsGlobal
        {
            get
            {
                if (boundingBoxMode == BoundingBoxMode.Custom)
                {
                    return new Bounds(transform.TransformPoint(originCustom), Vector3.Scale(sizeCustom, transform.lossyScale));
                }
                return new Bounds(transform.position, Vector3.zero);
            }
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, where calling it refreshes the volume's probe
        /// data when its refresh mode is ViaScripting.
        /// </summary>
        public void Update()
        {
        }
    }

    public partial class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
        public Texture2D lightmapDir { get; set; }
        public Texture2D shadowMask { get; set; }
    }

    public sealed partial class LightmapSettings : Object
    {
        LightmapSettings()
        {
        }

        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; } = LightmapsMode.CombinedDirectional;

        /// <summary>No probes are baked: null until some are set.</summary>
        public static LightProbes lightProbes { get; set; }
    }

    /// <summary>No global illumination is computed: its settings keep what is set, and there is nothing left to converge.</summary>
    public sealed partial class DynamicGI
    {
        public static float indirectScale { get; set; } = 1f;
        public static bool synchronousMode { get; set; }
        public static float updateThreshold { get; set; }

        public static bool isConverged
        {
            get { return true; }
        }

        public static void SetEnvironmentData(float[] input)
        {
        }

        public static void UpdateEnvironment()
        {
        }

        /// <summary>The emissive colour lights nothing.</summary>
        public static void SetEmissive(Renderer renderer, Color color)
        {
        }
    }

    public partial class ReflectionProbe : Behaviour
    {
        int m_NextRenderId;

        public ReflectionProbeMode mode { get; set; } = ReflectionProbeMode.Baked;
        public ReflectionProbeRefreshMode refreshMode { get; set; }
        public ReflectionProbeTimeSlicingMode timeSlicingMode { get; set; }
        public ReflectionProbeClearFlags clearFlags { get; set; } = ReflectionProbeClearFlags.Skybox;
        public Color backgroundColor { get; set; }
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = new Vector3(10f, 10f, 10f);
        public int resolution { get; set; } = 128;
        public bool hdr { get; set; } = true;
        public bool boxProjection { get; set; }
        public float blendDistance { get; set; } = 1f;
        public int importance { get; set; } = 1;
        public float intensity { get; set; } = 1f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float shadowDistance { get; set; } = 100f;
        public int cullingMask { get; set; } = -1;
        public Texture bakedTexture { get; set; }
        public Texture customBakedTexture { get; set; }

        /// <summary>The box the probe covers, in world space.</summary>
        public Bounds bounds
        {
            get { return new Bounds(transform.position + center, size); }
        }

        /// <summary>The custom or baked texture; a realtime probe is never rendered.</summary>
        public Texture texture
        {
            get
            {
                switch (mode)
                {
                    case ReflectionProbeMode.Custom: return customBakedTexture;
                    case ReflectionProbeMode.Baked: return bakedTexture;
                    default: return null;
                }
            }
        }

        public Vector4 textureHDRDecodeValues
        {
            // Always zero in this stub, unlike Unity, which gives the HDR decode values of the
            // probe's current texture.
            get { return Vector4.zero; }
        }

        /// <summary>There is no skybox cubemap rendered: no default reflection.</summary>
        public static Texture defaultTexture
        {
            get { return null; }
        }

        public static Vector4 defaultTextureHDRDecodeValues
        {
            get { return Vector4.zero; }
        }

        /// <summary>Renders nothing and is finished at once; returns the render's id.</summary>
        public int RenderProbe(RenderTexture targetTexture = null)
        {
            return ++m_NextRenderId;
        }

        public bool IsFinishedRendering(int renderId)
        {
            return true;
        }

        /// <summary>There is no renderer to blend with: it fails.</summary>
        public static bool BlendCubemap(Texture src, Texture dst, float blend, RenderTexture target)
        {
            return false;
        }
    }

    public enum LightType
    {
        Spot = 0,
        Directional = 1,
        Point = 2,
        Area = 3,
        Rectangle = 3,
        Disc = 4
    }

    public enum LightShadows
    {
        None = 0,
        Hard = 1,
        Soft = 2
    }

    public enum LightRenderMode
    {
        Auto = 0,
        ForcePixel = 1,
        ForceVertex = 2
    }

    [Flags]
    public enum LightmapBakeType
    {
        Mixed = 1,
        Baked = 2,
        Realtime = 4
    }

    public enum LightmapsMode
    {
        NonDirectional = 0,
        CombinedDirectional = 1
    }

    public enum FogMode
    {
        Linear = 1,
        Exponential = 2,
        ExponentialSquared = 3
    }
}

namespace UnityEngine.Rendering
{
    [Serializable]
    public partial struct SphericalHarmonicsL2
    {
    }

    public partial struct ReflectionProbeBlendInfo
    {
        public ReflectionProbe probe;
        public float weight;
    }

    public enum LightShadowResolution
    {
        FromQualitySettings = -1,
        Low = 0,
        Medium = 1,
        High = 2,
        VeryHigh = 3
    }

    public enum LightEvent
    {
        BeforeShadowMap = 0,
        AfterShadowMap = 1,
        BeforeScreenspaceMask = 2,
        AfterScreenspaceMask = 3,
        BeforeShadowMapPass = 4,
        AfterShadowMapPass = 5
    }

    [Flags]
    public enum ShadowMapPass
    {
        PointlightPositiveX = 1,
        PointlightNegativeX = 2,
        PointlightPositiveY = 4,
        PointlightNegativeY = 8,
        PointlightPositiveZ = 16,
        PointlightNegativeZ = 32,
        DirectionalCascade0 = 64,
        DirectionalCascade1 = 128,
        DirectionalCascade2 = 256,
        DirectionalCascade3 = 512,
        Spotlight = 1024,
        Pointlight = 63,
        Directional = 960,
        All = 2047
    }

    public enum ReflectionProbeMode
    {
        Baked = 0,
        Realtime = 1,
        Custom = 2
    }

    public enum ReflectionProbeRefreshMode
    {
        OnAwake = 0,
        EveryFrame = 1,
        ViaScripting = 2
    }

    public enum ReflectionProbeTimeSlicingMode
    {
        AllFacesAtOnce = 0,
        IndividualFaces = 1,
        NoTimeSlicing = 2
    }

    public enum ReflectionProbeClearFlags
    {
        Skybox = 1,
        SolidColor = 2
    }

    public enum DefaultReflectionMode
    {
        Skybox = 0,
        Custom = 1
    }

    public enum AmbientMode
    {
        Skybox = 0,
        Trilight = 1,
        Flat = 3,
        Custom = 4
    }
}
