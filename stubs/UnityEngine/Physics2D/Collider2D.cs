// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Collider2D, its kinds and PhysicsMaterial2D: shapes keep what is set; with no physics world,
// casts, contacts and overlaps find nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CapsuleDirection2D
    {
        Vertical = 0,
        Horizontal = 1
    }

    public partial class PhysicsMaterial2D : Object
    {
        public PhysicsMaterial2D()
        {
        }

        public float friction { get; set; } = 0.4f;
        public float bounciness { get; set; }
    }

    public partial class Collider2D : Behaviour
    {
        public float density { get; set; } = 1f;
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }
        public PhysicsMaterial2D sharedMaterial { get; set; }
        public bool usedByComposite { get; set; }
        public bool usedByEffector { get; set; }

        /// <summary>The nearest body on this object or above it.</summary>
        public Rigidbody2D attachedRigidbody
        {
            get { return m_GameObject == null ? null : m_GameObject.GetComponentInParent<Rigidbody2D>(); }
        }

        /// <summary>The composite on the attached body, while this collider is used by it.</summary>
        public CompositeCollider2D composite
        {
            get
            {
                var body = attachedRigidbody;
                return usedByComposite && body != null ? body.GetComponent<CompositeCollider2D>() : null;
            }
        }

        /// <summary>The collider's material, else its body's, else the default one.</summary>
        PhysicsMaterial2D material
        {
            get
            {
                if (sharedMaterial != null)
                {
                    return sharedMaterial;
                }
                var body = attachedRigidbody;
                return body != null ? body.sharedMaterial : null;
            }
        }

        public float friction
        {
            get { var m = material; return m != null ? m.friction : 0.4f; }
        }

        public float bounciness
        {
            get { var m = material; return m != null ? m.bounciness : 0f; }
        }

        /// <summary>
        /// Here this is always an empty box at the origin, unlike Unity, which gives the
        /// world-space box around the collider's shape.
        /// </summary>
        public Bounds bounds
        {
            get { return default(Bounds); }
        }

        /// <summary>
        /// This is always zero here, whereas Unity counts the physics shapes the collider has
        /// built.
        /// </summary>
        public int shapeCount
        {
            get { return 0; }
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity, bool ignoreSiblingColliders = true)
        {
            return 0;
        }

        public int Cast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity, bool ignoreSiblingColliders = true)
        {
            return 0;
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity, int layerMask = Physics2D.AllLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public int Raycast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            return 0;
        }

        /// <summary>
        /// This stub gives a default result whose isValid is false, whereas Unity measures between
        /// the two colliders' shapes.
        /// </summary>
        public ColliderDistance2D Distance(Collider2D collider)
        {
            return default(ColliderDistance2D);
        }

        public int GetContacts(Collider2D[] colliders)
        {
            return 0;
        }

        public int GetContacts(ContactFilter2D contactFilter, Collider2D[] colliders)
        {
            return 0;
        }

        public int GetContacts(ContactPoint2D[] contacts)
        {
            return 0;
        }

        public int GetContacts(ContactFilter2D contactFilter, ContactPoint2D[] contacts)
        {
            return 0;
        }

        public bool IsTouching(Collider2D collider)
        {
            return false;
        }

        public bool IsTouching(Collider2D collider, ContactFilter2D contactFilter)
        {
            return false;
        }

        public bool IsTouching(ContactFilter2D contactFilter)
        {
            return false;
        }

        public bool IsTouchingLayers(int layerMask = Physics2D.AllLayers)
        {
            return false;
        }

        public int OverlapCollider(ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        public bool OverlapPoint(Vector2 point)
        {
            return false;
        }
    }

    public partial class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1f, 1f);
        public float edgeRadius { get; set; }
        public bool autoTiling { get; set; }
    }

    public partial class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
    }

    public partial class CapsuleCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(0.5f, 1f);
        public CapsuleDirection2D direction { get; set; }
    }

    public partial class EdgeCollider2D : Collider2D
    {
        Vector2[] m_Points = DefaultPoints();

        static Vector2[] DefaultPoints()
        {
            return new[] { new Vector2(-0.5f, 0f), new Vector2(0.5f, 0f) };
        }

        public float edgeRadius { get; set; }

        /// <summary>The points are copied in and out, as the engine does.</summary>
        public Vector2[] points
        {
            get { return (Vector2[])m_Points.Clone(); }
            set { m_Points = value == null ? new Vector2[0] : (Vector2[])value.Clone(); }
        }

        public int pointCount
        {
            get { return m_Points.Length; }
        }

        public int edgeCount
        {
            get { return Math.Max(0, m_Points.Length - 1); }
        }

        public void Reset()
        {
            m_Points = DefaultPoints();
            edgeRadius = 0f;
        }
    }

    public partial class PolygonCollider2D : Collider2D
    {
        readonly List<Vector2[]> m_Paths = new List<Vector2[]>
        {
            new[] { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) }
        };

        public bool autoTiling { get; set; }

        /// <summary>Setting the count drops the paths beyond it or adds empty ones.</summary>
        public int pathCount
        {
            get { return m_Paths.Count; }
            set
            {
                while (m_Paths.Count > Math.Max(0, value))
                {
                    m_Paths.RemoveAt(m_Paths.Count - 1);
                }
                while (m_Paths.Count < value)
                {
                    m_Paths.Add(new Vector2[0]);
                }
            }
        }

        /// <summary>The first path.</summary>
        public Vector2[] points
        {
            get { return m_Paths.Count > 0 ? GetPath(0) : new Vector2[0]; }
            set
            {
                if (m_Paths.Count == 0)
                {
                    m_Paths.Add(null);
                }
                SetPath(0, value);
            }
        }

        public Vector2[] GetPath(int index)
        {
            if (index < 0 || index >= m_Paths.Count)
            {
                throw new ArgumentOutOfRangeException("index", "Path " + index + " does not exist.");
            }
            return (Vector2[])m_Paths[index].Clone();
        }

        public void SetPath(int index, Vector2[] points)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (index >= m_Paths.Count)
            {
                pathCount = index + 1;
            }
            m_Paths[index] = points == null ? new Vector2[0] : (Vector2[])points.Clone();
        }

        public int GetTotalPointCount()
        {
            int n = 0;
            foreach (var p in m_Paths)
            {
                n += p.Length;
            }
            return n;
        }

        /// <summary>Replaces the paths with one regular polygon of that many sides, scaled and offset.</summary>
        public void CreatePrimitive(int sides, Vector2 scale, Vector2 offset)
        {
            if (sides < 3)
            {
                throw new ArgumentOutOfRangeException("sides", "A polygon needs at least 3 sides.");
            }
            var path = new Vector2[sides];
            for (int i = 0; i < sides; i++)
            {
                float a = 2f * Mathf.PI * i / sides;
                path[i] = new Vector2(Mathf.Cos(a) * 0.5f * scale.x + offset.x, Mathf.Sin(a) * 0.5f * scale.y + offset.y);
            }
            m_Paths.Clear();
            m_Paths.Add(path);
        }
    }

    /// <summary>Merges the geometry of the colliders that use it; with no physics world, it holds none.</summary>
    public partial class CompositeCollider2D : Collider2D
    {
        public enum GeometryType
        {
            Outlines = 0,
            Polygons = 1
        }

        public enum GenerationType
        {
            Synchronous = 0,
            Manual = 1
        }

        public GeometryType geometryType { get; set; }
        public GenerationType generationType { get; set; }
        public float vertexDistance { get; set; }
        public float edgeRadius { get; set; }

        public int pathCount
        {
            get { return 0; }
        }

        public int pointCount
        {
            get { return 0; }
        }

        public int GetPathPointCount(int index)
        {
            return 0;
        }

        public int GetPath(int index, Vector2[] points)
        {
            return 0;
        }

        /// <summary>
        /// This stub's body is empty, so pathCount, pointCount and GetPath stay at zero, unlike
        /// Unity, which rebuilds the paths from the colliders that use the composite.
        /// </summary>
        public void GenerateGeometry()
        {
        }
    }
}
