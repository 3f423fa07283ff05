// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// NavMesh data, the instances of data and links (nothing adds any here, so none is valid), link data,
// query filters and triangulations.
using System;
using System.Collections.Generic;

namespace UnityEngine.AI
{
    /// <summary>Keeps the data and links added, by id, with their owners; nothing is baked from them.</summary>
    public static partial class NavMesh
    {
        static readonly Dictionary<int, Object> s_Owners = new Dictionary<int, Object>();

        internal static bool IsAdded(int id)
        {
            return s_Owners.ContainsKey(id);
        }

        internal static Object GetOwner(int id)
        {
            Object owner;
            return s_Owners.TryGetValue(id, out owner) ? owner : null;
        }

        /// <summary>Only an instance still added takes an owner.</summary>
        internal static void SetOwner(int id, Object owner)
        {
            if (s_Owners.ContainsKey(id))
            {
                s_Owners[id] = owner;
            }
        }

        internal static void Remove(int id)
        {
            s_Owners.Remove(id);
        }
    }

    /// <summary>Navigation data; built from nothing here, so its source bounds are empty.</summary>
    public partial class NavMeshData : Object
    {
        public NavMeshData() { }

        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Bounds sourceBounds
        {
            get { return new Bounds(); }
        }
    }

    public partial struct NavMeshDataInstance
    {
        internal int id;

        public bool valid
        {
            get { return id != 0 && NavMesh.IsAdded(id); }
        }

        public Object owner
        {
            get { return NavMesh.GetOwner(id); }
            set { NavMesh.SetOwner(id, value); }
        }

        public void Remove()
        {
            NavMesh.Remove(id);
        }
    }

    public partial struct NavMeshLinkInstance
    {
        internal int id;

        public bool valid
        {
            get { return id != 0 && NavMesh.IsAdded(id); }
        }

        public Object owner
        {
            get { return NavMesh.GetOwner(id); }
            set { NavMesh.SetOwner(id, value); }
        }

        public void Remove()
        {
            NavMesh.Remove(id);
        }
    }

    public partial struct NavMeshLinkData
    {
        public Vector3 startPosition { get; set; }
        public Vector3 endPosition { get; set; }
        public float costModifier { get; set; }
        public bool bidirectional { get; set; }
        public float width { get; set; }
        public int area { get; set; }
        public int agentTypeID { get; set; }
    }

    /// <summary>The agent type, areas and area costs a query uses; costs are 1 until set.</summary>
    public partial struct NavMeshQueryFilter
    {
        float[] m_AreaCosts;

        public int agentTypeID { get; set; }
        public int areaMask { get; set; }

        public float GetAreaCost(int areaIndex)
        {
            return m_AreaCosts == null ? 1f : m_AreaCosts[areaIndex];
        }

        public void SetAreaCost(int areaIndex, float cost)
        {
            if (m_AreaCosts == null)
            {
                m_AreaCosts = new float[32];
                for (int i = 0; i < m_AreaCosts.Length; i++)
                {
                    m_AreaCosts[i] = 1f;
                }
            }
            m_AreaCosts[areaIndex] = cost;
        }
    }

    public partial struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] areas;
    }
}
