// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Renderer and the mesh, skinned and billboard renderers, SortingGroup: there is no renderer, so nothing is drawn; properties keep what is set,
// and a renderer's bounds are computed from its mesh.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum MotionVectorGenerationMode
    {
        Camera = 0,
        Object = 1,
        ForceNoMotion = 2
    }

    public enum SkinQuality
    {
        Auto = 0,
        Bone1 = 1,
        Bone2 = 2,
        Bone4 = 4
    }

    public partial class Renderer : Component
    {
        Material[] m_Materials = new Material[0];

        public bool enabled { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public MotionVectorGenerationMode motionVectorGenerationMode { get; set; }
        public LightProbeUsage lightProbeUsage { get; set; } = LightProbeUsage.BlendProbes;
        public ReflectionProbeUsage reflectionProbeUsage { get; set; } = ReflectionProbeUsage.BlendProbes;
        public GameObject lightProbeProxyVolumeOverride { get; set; }
        public Transform probeAnchor { get; set; }
        public bool allowOcclusionWhenDynamic { get; set; } = true;
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public int realtimeLightmapIndex { get; set; } = -1;
        public Vector4 realtimeLightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }

        /// <summary>The box in the renderer's own space around what it draws; none (null) when it has no mesh.</summary>
        internal virtual Bounds? MeshLocalBounds
        {
            get { return null; }
        }

        /// <summary>The world box enclosing the eight corners of the mesh's local bounds moved by the transform; zero without a mesh.</summary>
        public Bounds bounds
        {
            get
            {
                Bounds? local = MeshLocalBounds;
                if (!local.HasValue)
                {
                    return new Bounds();
                }
                Vector3 lo = local.Value.min, hi = local.Value.max;
                var corners = new Vector3[8];
                for (int i = 0; i < 8; i++)
                {
                    corners[i] = new Vector3((i & 1) == 0 ? lo.x : hi.x, (i & 2) == 0 ? lo.y : hi.y, (i & 4) == 0 ? lo.z : hi.z);
                }
                return GeometryUtility.CalculateBounds(corners, localToWorldMatrix);
            }
        }

        /// <summary>No camera draws it.</summary>
        public bool isVisible
        {
            get { return false; }
        }

        public bool isPartOfStaticBatch
        {
            get { return false; }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get { return transform == null ? Matrix4x4.identity : transform.localToWorldMatrix; }
        }

        public Matrix4x4 worldToLocalMatrix
        {
            get { return transform == null ? Matrix4x4.identity : transform.worldToLocalMatrix; }
        }

        /// <summary>The first material; setting it replaces the first one (or makes a list of one).</summary>
        public Material sharedMaterial
        {
            get { return m_Materials.Length == 0 ? null : m_Materials[0]; }
            set
            {
                if (m_Materials.Length == 0)
                {
                    m_Materials = new Material[1];
                }
                m_Materials[0] = value;
            }
        }

        public Material material
        {
            get { return sharedMaterial; }
            set { sharedMaterial = value; }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        public Material[] materials
        {
            get { return sharedMaterials; }
            set { sharedMaterials = value; }
        }

        /// <summary>A property block holds no values here (nothing draws with them), so there is nothing to copy in or out.</summary>
        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
        }
    }

    public partial class MeshRenderer : Renderer
    {
        public Mesh additionalVertexStreams { get; set; }

        /// <summary>The bounds of the mesh in the MeshFilter on the same object.</summary>
        internal override Bounds? MeshLocalBounds
        {
            get
            {
                MeshFilter filter = GetComponent<MeshFilter>();
                return filter != null && filter.sharedMesh != null ? filter.sharedMesh.bounds : (Bounds?)null;
            }
        }
    }

    public partial class BillboardAsset : Object
    {
    }

    public sealed partial class BillboardRenderer : Renderer
    {
        public BillboardAsset billboard { get; set; }
    }

    public partial class SkinnedMeshRenderer : Renderer
    {
        readonly List<float> m_BlendShapeWeights = new List<float>();
        Bounds? m_LocalBounds;

        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];

        /// <summary>The shared mesh's bounds (zero without one) until set.</summary>
        public Bounds localBounds
        {
            get { return m_LocalBounds ?? (sharedMesh != null ? sharedMesh.bounds : new Bounds()); }
            set { m_LocalBounds = value; }
        }

        internal override Bounds? MeshLocalBounds
        {
            get { return sharedMesh != null ? localBounds : (Bounds?)null; }
        }
        public SkinQuality quality { get; set; }
        public bool skinnedMotionVectors { get; set; } = true;
        public bool updateWhenOffscreen { get; set; }

        public float GetBlendShapeWeight(int index)
        {
            return index >= 0 && index < m_BlendShapeWeights.Count ? m_BlendShapeWeights[index] : 0f;
        }

        public void SetBlendShapeWeight(int index, float value)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            while (m_BlendShapeWeights.Count <= index)
            {
                m_BlendShapeWeights.Add(0f);
            }
            m_BlendShapeWeights[index] = value;
        }

        /// <summary>The bones stay in their bind pose here, so the snapshot is the shared mesh with its blend shapes applied.</summary>
        public void BakeMesh(Mesh mesh)
        {
            if (mesh == null)
            {
                throw new ArgumentNullException("mesh");
            }
            if (sharedMesh == null)
            {
                mesh.Clear();
                return;
            }
            sharedMesh.BakeInto(mesh, m_BlendShapeWeights);
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off = 0,
        On = 1,
        TwoSided = 2,
        ShadowsOnly = 3
    }

    public enum LightProbeUsage
    {
        Off = 0,
        BlendProbes = 1,
        UseProxyVolume = 2,
        ExplicitIndex = 3,
        CustomProvided = 4
    }

    public enum ReflectionProbeUsage
    {
        Off = 0,
        BlendProbes = 1,
        BlendProbesAndSkybox = 2,
        Simple = 3
    }

    /// <summary>Sorts nothing (nothing is drawn); its sorting values keep what is set.</summary>
    public sealed partial class SortingGroup : Behaviour
    {
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
    }
}
