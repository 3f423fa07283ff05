// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Culling and LOD: CullingGroup, LODGroup, occlusion, projector, skybox and the pipeline culling structures.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    /// <summary>
    /// Bounding spheres tested against a camera's frustum and sorted into distance bands on request
    /// (no culling pass runs between frames, so onStateChanged is never called).
    /// </summary>
    public partial class CullingGroup : IDisposable
    {
        public delegate void StateChanged(CullingGroupEvent sphere);

        BoundingSphere[] m_Spheres = new BoundingSphere[0];
        int m_Count;
        float[] m_Distances = new float[0];
        Vector3 m_ReferencePoint;
        Transform m_ReferenceTransform;

        public CullingGroup()
        {
        }

        public bool enabled { get; set; } = true;
        public Camera targetCamera { get; set; }
        public StateChanged onStateChanged { get; set; }

        public void Dispose()
        {
            m_Spheres = new BoundingSphere[0];
            m_Count = 0;
            onStateChanged = null;
            targetCamera = null;
        }

        /// <summary>Uses the array itself (later changes to it count); all of it until a count is set.</summary>
        public void SetBoundingSpheres(BoundingSphere[] array)
        {
            m_Spheres = array ?? new BoundingSphere[0];
            m_Count = m_Spheres.Length;
        }

        public void SetBoundingSphereCount(int count)
        {
            if (count < 0 || count > m_Spheres.Length)
            {
                throw new ArgumentOutOfRangeException("count", "Count must be between 0 and the length of the sphere array.");
            }
            m_Count = count;
        }

        /// <summary>Moves the last sphere into the erased one's place and shrinks the count by one.</summary>
        public void EraseSwapBack(int index)
        {
            CheckIndex(index);
            m_Spheres[index] = m_Spheres[m_Count - 1];
            m_Count--;
        }

        public void SetBoundingDistances(float[] distances)
        {
            m_Distances = distances != null ? (float[])distances.Clone() : new float[0];
        }

        public void SetDistanceReferencePoint(Vector3 point)
        {
            m_ReferencePoint = point;
            m_ReferenceTransform = null;
        }

        public void SetDistanceReferencePoint(Transform transform)
        {
            m_ReferenceTransform = transform;
        }

        void CheckIndex(int index)
        {
            if (index < 0 || index >= m_Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        /// <summary>Whether the sphere is in the target camera's frustum (with no camera, none is).</summary>
        public bool IsVisible(int index)
        {
            CheckIndex(index);
            if (targetCamera == null)
            {
                return false;
            }
            BoundingSphere s = m_Spheres[index];
            // Unity reports visibility from its last culling pass; here each call tests the sphere
            // against the camera's current frustum planes.
            foreach (Plane p in targetCamera.FrustumPlanes())
            {
                if (p.GetDistanceToPoint(s.position) < -s.radius)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The band of the sphere's distance from the reference point: the first bounding distance it is nearer than, or the count of distances.</summary>
        public int GetDistance(int index)
        {
            // Unity gives the distance band from its last culling pass; here the band is worked
            // out from the reference point at call time.
            CheckIndex(index);
            Vector3 reference = m_ReferenceTransform != null ? m_ReferenceTransform.position : m_ReferencePoint;
            BoundingSphere s = m_Spheres[index];
            float d = Math.Max(0f, Vector3.Distance(reference, s.position) - s.radius);
            for (int band = 0; band < m_Distances.Length; band++)
            {
                if (d < m_Distances[band])
                {
                    return band;
                }
            }
            return m_Distances.Length;
        }

        int Query(Func<int, bool> match, int[] result, int firstIndex)
        {
            int n = 0;
            for (int i = Math.Max(0, firstIndex); i < m_Count && n < result.Length; i++)
            {
                if (match(i))
                {
                    result[n++] = i;
                }
            }
            return n;
        }

        public int QueryIndices(bool visible, int[] result, int firstIndex)
        {
            return Query(i => IsVisible(i) == visible, result, firstIndex);
        }

        public int QueryIndices(int distanceIndex, int[] result, int firstIndex)
        {
            return Query(i => GetDistance(i) == distanceIndex, result, firstIndex);
        }

        public int QueryIndices(bool visible, int distanceIndex, int[] result, int firstIndex)
        {
            return Query(i => IsVisible(i) == visible && GetDistance(i) == distanceIndex, result, firstIndex);
        }
    }

    public partial struct CullingGroupEvent
    {
    }

    public partial class LODGroup : Component
    {
        LOD[] m_LODs = new LOD[0];
        internal int m_ForcedLOD = -1;

        public static float crossFadeAnimationDuration { get; set; } = 0.5f;

        public bool enabled { get; set; } = true;
        public Vector3 localReferencePoint { get; set; }
        public float size { get; set; } = 1f;
        public LODFadeMode fadeMode { get; set; }
        public bool animateCrossFading { get; set; }

        public int lodCount
        {
            get { return m_LODs.Length; }
        }

        public LOD[] GetLODs()
        {
            return (LOD[])m_LODs.Clone();
        }

        public void SetLODs(LOD[] lods)
        {
            m_LODs = lods != null ? (LOD[])lods.Clone() : new LOD[0];
        }

        /// <summary>Kept; nothing is drawn at any level. A negative index goes back to automatic.</summary>
        public void ForceLOD(int index)
        {
            m_ForcedLOD = index;
        }

        /// <summary>The renderers have no bounds here: the size stays as it is.</summary>
        public void RecalculateBounds()
        {
        }
    }

    [Serializable]
    public partial struct LOD
    {
        public float screenRelativeTransitionHeight;
        public float fadeTransitionWidth;
        public Renderer[] renderers;
    }

    public partial class OcclusionArea : Component
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public partial class OcclusionPortal : Component
    {
        public bool open { get; set; } = true;
    }

    public partial class Projector : Behaviour
    {
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100f;
        public float fieldOfView { get; set; } = 30f;
        public float aspectRatio { get; set; } = 1f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 2f;
        public int ignoreLayers { get; set; }
        public Material material { get; set; }
    }

    public partial class Skybox : Behaviour
    {
        public Material material { get; set; }
    }

    public enum LODFadeMode
    {
        None = 0,
        CrossFade = 1,
        SpeedTree = 2
    }
}

namespace UnityEngine.Experimental.Rendering
{
    public partial struct VisibleLight
    {
        public LightType lightType;
        public Color finalColor;
        public Rect screenRect;
        public Matrix4x4 localToWorld;
        public float range;
        public float spotAngle;
        public VisibleLightFlags flags;
        internal Light m_Light;

        public Light light
        {
            get { return m_Light; }
        }
    }

    [Flags]
    public enum VisibleLightFlags
    {
        None = 0,
        IntersectsNearPlane = 1,
        IntersectsFarPlane = 2
    }

    public partial struct VisibleReflectionProbe
    {
        public Bounds bounds;
        public Matrix4x4 localToWorld;
        public Vector4 hdr;
        public Vector3 center;
        public float blendDistance;
        public int importance;
        public int boxProjection;
        internal ReflectionProbe m_Probe;

        public ReflectionProbe probe
        {
            get { return m_Probe; }
        }

        public Texture texture
        {
            get { return m_Probe != null ? m_Probe.texture : null; }
        }
    }

    /// <summary>
    /// Culling parameters as a value: the plane and distance arrays are copied on write, so a copy
    /// keeps its own values.
    /// </summary>
    public partial struct ScriptableCullingParameters
    {
        const int MaxCullingPlanes = 10;
        const int LayerCount = 32;

        Plane[] m_CullingPlanes;
        float[] m_LayerCullDistances;

        public int cullingPlaneCount { get; set; }
        public bool isOrthographic { get; set; }
        public LODParameters lodParameters { get; set; }
        public int cullingMask { get; set; }
        public int cullingFlags { get; set; }
        public long sceneMask { get; set; }
        public int layerCull { get; set; }
        public Matrix4x4 cullingMatrix { get; set; }
        public Vector3 position { get; set; }
        public float shadowDistance { get; set; }
        public ReflectionProbeSortOptions reflectionProbeSortOptions { get; set; }
        public CameraProperties cameraProperties { get; set; }
        public float cullStereoSeparation { get; set; }
        public Matrix4x4 cullStereoView { get; set; }
        public Matrix4x4 cullStereoProj { get; set; }

        public Plane GetCullingPlane(int index)
        {
            if (index < 0 || index >= MaxCullingPlanes)
            {
                throw new IndexOutOfRangeException("Index out of bounds.");
            }
            return m_CullingPlanes != null ? m_CullingPlanes[index] : default(Plane);
        }

        public void SetCullingPlane(int index, Plane plane)
        {
            if (index < 0 || index >= MaxCullingPlanes)
            {
                throw new IndexOutOfRangeException("Index out of bounds.");
            }
            var planes = m_CullingPlanes != null ? (Plane[])m_CullingPlanes.Clone() : new Plane[MaxCullingPlanes];
            planes[index] = plane;
            m_CullingPlanes = planes;
        }

        public float GetLayerCullDistance(int layerIndex)
        {
            if (layerIndex < 0 || layerIndex >= LayerCount)
            {
                throw new IndexOutOfRangeException("Index out of bounds.");
            }
            return m_LayerCullDistances != null ? m_LayerCullDistances[layerIndex] : 0f;
        }

        public void SetLayerCullDistance(int layerIndex, float distance)
        {
            if (layerIndex < 0 || layerIndex >= LayerCount)
            {
                throw new IndexOutOfRangeException("Index out of bounds.");
            }
            var distances = m_LayerCullDistances != null ? (float[])m_LayerCullDistances.Clone() : new float[LayerCount];
            distances[layerIndex] = distance;
            m_LayerCullDistances = distances;
        }
    }

    /// <summary>The camera's six culling planes and six shadow culling planes, copied on write.</summary>
    public partial struct CameraProperties
    {
        const int PlaneCount = 6;

        Plane[] m_CameraPlanes;
        Plane[] m_ShadowPlanes;

        static Plane Get(Plane[] planes, int index)
        {
            if (index < 0 || index >= PlaneCount)
            {
                throw new IndexOutOfRangeException("Index out of bounds.");
            }
            return planes != null ? planes[index] : default(Plane);
        }

        static Plane[] Set(Plane[] planes, int index, Plane plane)
        {
            if (index < 0 || index >= PlaneCount)
            {
                throw new IndexOutOfRangeException("Index out of bounds.");
            }
            var copy = planes != null ? (Plane[])planes.Clone() : new Plane[PlaneCount];
            copy[index] = plane;
            return copy;
        }

        public Plane GetCameraCullingPlane(int index) { return Get(m_CameraPlanes, index); }
        public void SetCameraCullingPlane(int index, Plane plane) { m_CameraPlanes = Set(m_CameraPlanes, index, plane); }
        public Plane GetShadowCullingPlane(int index) { return Get(m_ShadowPlanes, index); }
        public void SetShadowCullingPlane(int index, Plane plane) { m_ShadowPlanes = Set(m_ShadowPlanes, index, plane); }
    }

    public partial struct LODParameters
    {
        public bool isOrthographic { get; set; }
        public Vector3 cameraPosition { get; set; }
        public float fieldOfView { get; set; }
        public float orthoSize { get; set; }
        public int cameraPixelHeight { get; set; }
    }

    public partial struct RenderTargetBlendState
    {
        public RenderTargetBlendState(ColorWriteMask writeMask = ColorWriteMask.All, BlendMode sourceColorBlendMode = BlendMode.One, BlendMode destinationColorBlendMode = BlendMode.Zero, BlendMode sourceAlphaBlendMode = BlendMode.One, BlendMode destinationAlphaBlendMode = BlendMode.Zero, BlendOp colorBlendOperation = BlendOp.Add, BlendOp alphaBlendOperation = BlendOp.Add) : this()
        {
            this.writeMask = writeMask;
            this.sourceColorBlendMode = sourceColorBlendMode;
            this.destinationColorBlendMode = destinationColorBlendMode;
            this.sourceAlphaBlendMode = sourceAlphaBlendMode;
            this.destinationAlphaBlendMode = destinationAlphaBlendMode;
            this.colorBlendOperation = colorBlendOperation;
            this.alphaBlendOperation = alphaBlendOperation;
        }

        /// <summary>Writes all channels and replaces what is there (source one, destination zero, add).</summary>
        public static RenderTargetBlendState Default
        {
            get { return new RenderTargetBlendState(ColorWriteMask.All); }
        }

        public ColorWriteMask writeMask { get; set; }
        public BlendMode sourceColorBlendMode { get; set; }
        public BlendMode destinationColorBlendMode { get; set; }
        public BlendMode sourceAlphaBlendMode { get; set; }
        public BlendMode destinationAlphaBlendMode { get; set; }
        public BlendOp colorBlendOperation { get; set; }
        public BlendOp alphaBlendOperation { get; set; }
    }

    public enum ReflectionProbeSortOptions
    {
        None = 0,
        Importance = 1,
        Size = 2,
        ImportanceThenSize = 3
    }
}
