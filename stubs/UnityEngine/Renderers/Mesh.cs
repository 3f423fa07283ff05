// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Mesh, MeshFilter, BoneWeight and CombineInstance: a mesh keeps its arrays, submeshes and blend shapes; bounds, normals and tangents are computed.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum MeshTopology
    {
        Triangles = 0,
        Quads = 2,
        Lines = 3,
        LineStrip = 4,
        Points = 5
    }

    /// <summary>Vertex data lives in memory; nothing is uploaded to a device.</summary>
    public sealed partial class Mesh : Object
    {
        class SubMesh
        {
            public int[] indices = new int[0];
            public MeshTopology topology = MeshTopology.Triangles;
            public int baseVertex;
        }

        class BlendShape
        {
            public string name;
            public List<float> weights = new List<float>();
            public List<Vector3[]> deltaVertices = new List<Vector3[]>();
            public List<Vector3[]> deltaNormals = new List<Vector3[]>();
            public List<Vector3[]> deltaTangents = new List<Vector3[]>();
        }

        Vector3[] m_Vertices = new Vector3[0];
        Vector3[] m_Normals = new Vector3[0];
        Vector4[] m_Tangents = new Vector4[0];
        Vector2[] m_Uv = new Vector2[0];
        Vector2[] m_Uv2 = new Vector2[0];
        Vector2[] m_Uv3 = new Vector2[0];
        Vector2[] m_Uv4 = new Vector2[0];
        Color[] m_Colors = new Color[0];
        Matrix4x4[] m_Bindposes = new Matrix4x4[0];
        BoneWeight[] m_BoneWeights = new BoneWeight[0];
        List<SubMesh> m_SubMeshes = new List<SubMesh> { new SubMesh() };
        List<BlendShape> m_BlendShapes = new List<BlendShape>();

        public Mesh()
        {
            isReadable = true;
        }

        public Bounds bounds { get; set; }
        public IndexFormat indexFormat { get; set; }
        public bool isReadable { get; private set; }

        public Vector3[] vertices
        {
            // Returns the data even after UploadMeshData(true) has made isReadable false, whereas
            // Unity refuses to read the arrays of a mesh that is no longer readable.
            get { return (Vector3[])m_Vertices.Clone(); }
            // No check against indexFormat: Unity rejects more than 65535 vertices while the
            // format is UInt16, but this stub keeps any number.
            set { m_Vertices = Copy(value); }
        }

        public Vector3[] normals
        {
            get { return (Vector3[])m_Normals.Clone(); }
            set { m_Normals = Copy(value); }
        }

        public Vector4[] tangents
        {
            get { return (Vector4[])m_Tangents.Clone(); }
            set { m_Tangents = Copy(value); }
        }

        public Vector2[] uv
        {
            get { return (Vector2[])m_Uv.Clone(); }
            set { m_Uv = Copy(value); }
        }

        public Vector2[] uv2
        {
            get { return (Vector2[])m_Uv2.Clone(); }
            set { m_Uv2 = Copy(value); }
        }

        public Vector2[] uv3
        {
            get { return (Vector2[])m_Uv3.Clone(); }
            set { m_Uv3 = Copy(value); }
        }

        public Vector2[] uv4
        {
            get { return (Vector2[])m_Uv4.Clone(); }
            set { m_Uv4 = Copy(value); }
        }

        public Color[] colors
        {
            get { return (Color[])m_Colors.Clone(); }
            set { m_Colors = Copy(value); }
        }

        /// <summary>The same colours as colors, as bytes.</summary>
        public Color32[] colors32
        {
            get { return Array.ConvertAll(m_Colors, c => (Color32)c); }
            set { m_Colors = value == null ? new Color[0] : Array.ConvertAll(value, c => (Color)c); }
        }

        public Matrix4x4[] bindposes
        {
            get { return (Matrix4x4[])m_Bindposes.Clone(); }
            set { m_Bindposes = Copy(value); }
        }

        public BoneWeight[] boneWeights
        {
            get { return (BoneWeight[])m_BoneWeights.Clone(); }
            set { m_BoneWeights = Copy(value); }
        }

        public int vertexCount
        {
            get { return m_Vertices.Length; }
        }

        /// <summary>All vertex attributes sit in one stream.</summary>
        public int vertexBufferCount
        {
            get { return m_Vertices.Length > 0 ? 1 : 0; }
        }

        public int blendShapeCount
        {
            get { return m_BlendShapes.Count; }
        }

        public int subMeshCount
        {
            get { return m_SubMeshes.Count; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("subMeshCount can't be negative");
                }
                while (m_SubMeshes.Count > value)
                {
                    m_SubMeshes.RemoveAt(m_SubMeshes.Count - 1);
                }
                while (m_SubMeshes.Count < value)
                {
                    m_SubMeshes.Add(new SubMesh());
                }
            }
        }

        /// <summary>The triangles of every triangle submesh, one after another, base vertices added.</summary>
        public int[] triangles
        {
            get
            {
                var all = new List<int>();
                for (int i = 0; i < m_SubMeshes.Count; i++)
                {
                    if (m_SubMeshes[i].topology == MeshTopology.Triangles)
                    {
                        all.AddRange(GetIndices(i, true));
                    }
                }
                return all.ToArray();
            }
            // The indices are stored unchecked. Unity refuses a list whose length isn't a multiple
            // of three or that names vertices past the end. Here such a list is kept, and
            // ForEachTriangle later skips the triangles that reach outside the vertex array.
            set
            {
                m_SubMeshes.Clear();
                m_SubMeshes.Add(new SubMesh { indices = Copy(value) });
                RecalculateBounds();
            }
        }

        static T[] Copy<T>(T[] values)
        {
            return values == null ? new T[0] : (T[])values.Clone();
        }

        bool ValidSubMesh(int submesh)
        {
            if (submesh >= 0 && submesh < m_SubMeshes.Count)
            {
                return true;
            }
            Debug.LogError("Submesh index " + submesh + " is out of bounds (the mesh has " + m_SubMeshes.Count + ").");
            return false;
        }

        public void Clear()
        {
            Clear(true);
        }

        /// <summary>Drops the vertex data and the indices; the blend shapes go too.</summary>
        public void Clear(bool keepVertexLayout)
        {
            // keepVertexLayout changes nothing here, because there is no vertex layout to keep. In
            // Unity, true preserves the mesh's existing attribute layout for the next data set on
            // it.
            m_Vertices = new Vector3[0];
            m_Normals = new Vector3[0];
            m_Tangents = new Vector4[0];
            m_Uv = new Vector2[0];
            m_Uv2 = new Vector2[0];
            m_Uv3 = new Vector2[0];
            m_Uv4 = new Vector2[0];
            m_Colors = new Color[0];
            m_BoneWeights = new BoneWeight[0];
            m_SubMeshes = new List<SubMesh> { new SubMesh() };
            m_BlendShapes.Clear();
            bounds = new Bounds();
        }

        /// <summary>
        /// Empty body: with no device buffers the hint has nothing to act on, whereas Unity uses it
        /// to prepare the mesh for frequent updates.
        /// </summary>
        public void MarkDynamic()
        {
        }

        /// <summary>Nothing is uploaded; the mesh only stops being readable when asked to.</summary>
        public void UploadMeshData(bool markNoLongerReadable)
        {
            if (markNoLongerReadable)
            {
                isReadable = false;
            }
        }

        /// <summary>There is no graphics device: no native buffer exists.</summary>
        public IntPtr GetNativeIndexBufferPtr()
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// index is ignored and the result is always IntPtr.Zero, whereas Unity gives the native
        /// pointer of the vertex buffer at that index.
        /// </summary>
        public IntPtr GetNativeVertexBufferPtr(int index)
        {
            return IntPtr.Zero;
        }

        public MeshTopology GetTopology(int submesh)
        {
            return ValidSubMesh(submesh) ? m_SubMeshes[submesh].topology : MeshTopology.Triangles;
        }

        public uint GetIndexCount(int submesh)
        {
            return ValidSubMesh(submesh) ? (uint)m_SubMeshes[submesh].indices.Length : 0u;
        }

        /// <summary>Where the submesh starts in the index buffer: the counts of the submeshes before it.</summary>
        public uint GetIndexStart(int submesh)
        {
            if (!ValidSubMesh(submesh))
            {
                return 0u;
            }
            uint start = 0;
            for (int i = 0; i < submesh; i++)
            {
                start += (uint)m_SubMeshes[i].indices.Length;
            }
            return start;
        }

        public uint GetBaseVertex(int submesh)
        {
            return ValidSubMesh(submesh) ? (uint)m_SubMeshes[submesh].baseVertex : 0u;
        }

        public int[] GetIndices(int submesh)
        {
            return GetIndices(submesh, true);
        }

        public int[] GetIndices(int submesh, bool applyBaseVertex)
        {
            if (!ValidSubMesh(submesh))
            {
                return new int[0];
            }
            var sub = m_SubMeshes[submesh];
            int offset = applyBaseVertex ? sub.baseVertex : 0;
            return Array.ConvertAll(sub.indices, i => i + offset);
        }

        public int[] GetTriangles(int submesh)
        {
            return GetTriangles(submesh, true);
        }

        public int[] GetTriangles(int submesh, bool applyBaseVertex)
        {
            if (!ValidSubMesh(submesh) || m_SubMeshes[submesh].topology != MeshTopology.Triangles)
            {
                return new int[0];
            }
            return GetIndices(submesh, applyBaseVertex);
        }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh)
        {
            SetIndices(indices, topology, submesh, true, 0);
        }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds)
        {
            SetIndices(indices, topology, submesh, calculateBounds, 0);
        }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds, int baseVertex)
        {
            // Like the triangles setter, this stores the indices without checking them, whereas
            // Unity first validates them against the vertex count and the topology's index count.
            if (!ValidSubMesh(submesh))
            {
                return;
            }
            m_SubMeshes[submesh] = new SubMesh { indices = Copy(indices), topology = topology, baseVertex = baseVertex };
            if (calculateBounds)
            {
                RecalculateBounds();
            }
        }

        public void SetTriangles(int[] triangles, int submesh)
        {
            SetIndices(triangles, MeshTopology.Triangles, submesh, true, 0);
        }

        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds, int baseVertex)
        {
            SetIndices(triangles, MeshTopology.Triangles, submesh, calculateBounds, baseVertex);
        }

        /// <summary>The box around the vertices.</summary>
        public void RecalculateBounds()
        {
            var b = new Bounds();
            bool first = true;
            foreach (var v in m_Vertices)
            {
                if (first)
                {
                    b = new Bounds(v, Vector3.zero);
                    first = false;
                }
                else
                {
                    b.Encapsulate(v);
                }
            }
            bounds = b;
        }

        /// <summary>Each vertex gets the normalized sum of the normals of the triangles around it, weighted by their area.</summary>
        public void RecalculateNormals()
        {
            var n = new Vector3[m_Vertices.Length];
            ForEachTriangle((a, b, c) =>
            {
                var face = Vector3.Cross(m_Vertices[b] - m_Vertices[a], m_Vertices[c] - m_Vertices[a]);
                n[a] += face;
                n[b] += face;
                n[c] += face;
            });
            for (int i = 0; i < n.Length; i++)
            {
                n[i] = n[i].normalized;
            }
            m_Normals = n;
        }

        /// <summary>Tangents along the first UV set's u direction, made orthogonal to the normals; w gives the bitangent's side.</summary>
        public void RecalculateTangents()
        {
            int count = m_Vertices.Length;
            if (m_Uv.Length != count || m_Normals.Length != count)
            {
                return;
            }
            var tan = new Vector3[count];
            var bitan = new Vector3[count];
            ForEachTriangle((a, b, c) =>
            {
                Vector3 e1 = m_Vertices[b] - m_Vertices[a], e2 = m_Vertices[c] - m_Vertices[a];
                Vector2 d1 = m_Uv[b] - m_Uv[a], d2 = m_Uv[c] - m_Uv[a];
                float det = d1.x * d2.y - d2.x * d1.y;
                float r = det == 0f ? 0f : 1f / det;
                var t = (e1 * d2.y - e2 * d1.y) * r;
                var s = (e2 * d1.x - e1 * d2.x) * r;
                tan[a] += t; tan[b] += t; tan[c] += t;
                bitan[a] += s; bitan[b] += s; bitan[c] += s;
            });
            var result = new Vector4[count];
            for (int i = 0; i < count; i++)
            {
                var n = m_Normals[i];
                var t = (tan[i] - n * Vector3.Dot(n, tan[i])).normalized;
                float w = Vector3.Dot(Vector3.Cross(n, t), bitan[i]) < 0f ? -1f : 1f;
                result[i] = new Vector4(t.x, t.y, t.z, w);
            }
            m_Tangents = result;
        }

        void ForEachTriangle(Action<int, int, int> action)
        {
            for (int s = 0; s < m_SubMeshes.Count; s++)
            {
                var tris = GetTriangles(s, true);
                for (int i = 0; i + 2 < tris.Length; i += 3)
                {
                    uint n = (uint)m_Vertices.Length;
                    if ((uint)tris[i] < n && (uint)tris[i + 1] < n && (uint)tris[i + 2] < n)
                    {
                        action(tris[i], tris[i + 1], tris[i + 2]);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the given meshes into this one: their vertices (moved by their matrices when useMatrices),
        /// normals, UVs and colours one after another, and the submesh each instance names, kept apart or merged into one.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes = true, bool useMatrices = true, bool hasLightmapData = false)
        {
            // hasLightmapData is ignored, and the sources' tangents, uv2 to uv4 and bone weights
            // are dropped, whereas Unity carries those attributes into the combined mesh as well.
            var verts = new List<Vector3>();
            var norms = new List<Vector3>();
            var uvs = new List<Vector2>();
            var cols = new List<Color>();
            var subs = new List<SubMesh>();
            foreach (var ci in combine ?? new CombineInstance[0])
            {
                var m = ci.mesh;
                if (m == null)
                {
                    continue;
                }
                int offset = verts.Count;
                foreach (var v in m.m_Vertices)
                {
                    verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                }
                foreach (var v in m.m_Normals)
                {
                    norms.Add(useMatrices ? ci.transform.MultiplyVector(v).normalized : v);
                }
                uvs.AddRange(m.m_Uv);
                cols.AddRange(m.m_Colors);
                int sub = Math.Min(Math.Max(ci.subMeshIndex, 0), m.m_SubMeshes.Count - 1);
                if (sub < 0)
                {
                    continue;
                }
                var idx = Array.ConvertAll(m.GetIndices(sub, true), i => i + offset);
                if (mergeSubMeshes && subs.Count > 0)
                {
                    var all = new List<int>(subs[0].indices);
                    all.AddRange(idx);
                    subs[0].indices = all.ToArray();
                }
                else
                {
                    subs.Add(new SubMesh { indices = idx, topology = m.m_SubMeshes[sub].topology });
                }
            }
            Clear();
            m_Vertices = verts.ToArray();
            m_Normals = norms.Count == verts.Count ? norms.ToArray() : new Vector3[0];
            m_Uv = uvs.Count == verts.Count ? uvs.ToArray() : new Vector2[0];
            m_Colors = cols.Count == verts.Count ? cols.ToArray() : new Color[0];
            m_SubMeshes = subs.Count > 0 ? subs : new List<SubMesh> { new SubMesh() };
            RecalculateBounds();
        }

        public void AddBlendShapeFrame(string shapeName, float frameWeight, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)
        {
            var shape = m_BlendShapes.Find(s => s.name == shapeName);
            if (shape == null)
            {
                shape = new BlendShape { name = shapeName };
                m_BlendShapes.Add(shape);
            }
            shape.weights.Add(frameWeight);
            shape.deltaVertices.Add(Copy(deltaVertices));
            shape.deltaNormals.Add(Copy(deltaNormals));
            shape.deltaTangents.Add(Copy(deltaTangents));
        }

        public void ClearBlendShapes()
        {
            m_BlendShapes.Clear();
        }

        public int GetBlendShapeIndex(string blendShapeName)
        {
            return m_BlendShapes.FindIndex(s => s.name == blendShapeName);
        }

        public string GetBlendShapeName(int shapeIndex)
        {
            return Shape(shapeIndex).name;
        }

        public int GetBlendShapeFrameCount(int shapeIndex)
        {
            return Shape(shapeIndex).weights.Count;
        }

        public float GetBlendShapeFrameWeight(int shapeIndex, int frameIndex)
        {
            return Shape(shapeIndex).weights[frameIndex];
        }

        /// <summary>Copies the frame's deltas into the arrays given (as many as fit).</summary>
        public void GetBlendShapeFrameVertices(int shapeIndex, int frameIndex, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)
        {
            var shape = Shape(shapeIndex);
            CopyInto(shape.deltaVertices[frameIndex], deltaVertices);
            CopyInto(shape.deltaNormals[frameIndex], deltaNormals);
            CopyInto(shape.deltaTangents[frameIndex], deltaTangents);
        }

        static void CopyInto(Vector3[] from, Vector3[] to)
        {
            if (to != null)
            {
                Array.Copy(from, to, Math.Min(from.Length, to.Length));
            }
        }

        BlendShape Shape(int shapeIndex)
        {
            if (shapeIndex < 0 || shapeIndex >= m_BlendShapes.Count)
            {
                throw new ArgumentOutOfRangeException("shapeIndex", "The mesh has " + m_BlendShapes.Count + " blend shapes.");
            }
            return m_BlendShapes[shapeIndex];
        }

        /// <summary>This mesh's data into another, the blend shapes applied at the weights given (linearly up to each shape's last frame).</summary>
        internal void BakeInto(Mesh mesh, IList<float> weights)
        {
            mesh.Clear();
            var verts = (Vector3[])m_Vertices.Clone();
            for (int s = 0; s < m_BlendShapes.Count && s < weights.Count; s++)
            {
                var shape = m_BlendShapes[s];
                int last = shape.weights.Count - 1;
                float k = last < 0 || shape.weights[last] == 0f ? 0f : weights[s] / shape.weights[last];
                for (int i = 0; k != 0f && i < verts.Length && i < shape.deltaVertices[last].Length; i++)
                {
                    verts[i] += shape.deltaVertices[last][i] * k;
                }
            }
            mesh.m_Vertices = verts;
            mesh.m_Normals = Copy(m_Normals);
            mesh.m_Tangents = Copy(m_Tangents);
            mesh.m_Uv = Copy(m_Uv);
            mesh.m_Colors = Copy(m_Colors);
            mesh.m_SubMeshes = m_SubMeshes.ConvertAll(s => new SubMesh { indices = Copy(s.indices), topology = s.topology, baseVertex = s.baseVertex });
            mesh.RecalculateBounds();
        }
    }

    public partial class MeshFilter : Component
    {
        Mesh m_Mesh;

        public Mesh sharedMesh
        {
            get { return m_Mesh; }
            set { m_Mesh = value; }
        }

        /// <summary>The filter's own mesh: a new empty one is made and kept when it has none (there are no shared assets here to copy).</summary>
        public Mesh mesh
        {
            get
            {
                if (m_Mesh == null)
                {
                    m_Mesh = new Mesh();
                }
                return m_Mesh;
            }
            set { m_Mesh = value; }
        }
    }

    [Serializable]
    public partial struct BoneWeight
    {
    }

    public partial struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }
}

namespace UnityEngine.Rendering
{
    public enum IndexFormat
    {
        UInt16 = 0,
        UInt32 = 1
    }
}
