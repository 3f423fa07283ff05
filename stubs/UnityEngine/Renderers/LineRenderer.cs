// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// LineRenderer and TrailRenderer: a line keeps its points (and simplifies them for real); a trail records none, as nothing moves it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LineTextureMode
    {
        Stretch = 0,
        Tile = 1,
        DistributePerSegment = 2,
        RepeatPerSegment = 3
    }

    public enum LineAlignment
    {
        View = 0,
        TransformZ = 1
    }

    public partial class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];

        public LineAlignment alignment { get; set; }
        public Gradient colorGradient { get; set; } = new Gradient();
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public bool generateLightingData { get; set; }
        public bool loop { get; set; }
        public int numCapVertices { get; set; }
        public int numCornerVertices { get; set; }
        public LineTextureMode textureMode { get; set; }
        public bool useWorldSpace { get; set; } = true;
        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();

        /// <summary>Growing the line adds points at the origin; shrinking it drops the last ones.</summary>
        public int positionCount
        {
            get { return m_Positions.Length; }
            set { Array.Resize(ref m_Positions, Math.Max(0, value)); }
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= m_Positions.Length)
            {
                Debug.LogError("LineRenderer.SetPosition index " + index + " out of bounds (the line has " + m_Positions.Length + " points).");
                return;
            }
            m_Positions[index] = position;
        }

        public Vector3 GetPosition(int index)
        {
            if (index < 0 || index >= m_Positions.Length)
            {
                Debug.LogError("LineRenderer.GetPosition index " + index + " out of bounds (the line has " + m_Positions.Length + " points).");
                return Vector3.zero;
            }
            return m_Positions[index];
        }

        /// <summary>Copies as many points as fit into the array; returns how many the line has.</summary>
        public int GetPositions(Vector3[] positions)
        {
            if (positions != null)
            {
                Array.Copy(m_Positions, positions, Math.Min(positions.Length, m_Positions.Length));
            }
            return m_Positions.Length;
        }

        public void SetPositions(Vector3[] positions)
        {
            m_Positions = positions == null ? new Vector3[0] : (Vector3[])positions.Clone();
        }

        /// <summary>Drops the points that lie within tolerance of the line through their neighbours that stay (Ramer-Douglas-Peucker).</summary>
        public void Simplify(float tolerance)
        {
            if (m_Positions.Length < 3)
            {
                return;
            }
            var keep = new bool[m_Positions.Length];
            keep[0] = keep[m_Positions.Length - 1] = true;
            Keep(0, m_Positions.Length - 1, tolerance, keep);
            var kept = new List<Vector3>();
            for (int i = 0; i < keep.Length; i++)
            {
                if (keep[i])
                {
                    kept.Add(m_Positions[i]);
                }
            }
            m_Positions = kept.ToArray();
        }

        void Keep(int first, int last, float tolerance, bool[] keep)
        {
            float farthest = 0f;
            int index = -1;
            Vector3 a = m_Positions[first], ab = m_Positions[last] - a;
            for (int i = first + 1; i < last; i++)
            {
                Vector3 ap = m_Positions[i] - a;
                float d = ab.sqrMagnitude == 0f ? ap.magnitude : Vector3.Cross(ab, ap).magnitude / ab.magnitude;
                if (d > farthest)
                {
                    farthest = d;
                    index = i;
                }
            }
            if (index >= 0 && farthest > tolerance)
            {
                keep[index] = true;
                Keep(first, index, tolerance, keep);
                Keep(index, last, tolerance, keep);
            }
        }
    }

    /// <summary>Nothing moves the object between frames here, so the trail never has a point.</summary>
    public partial class TrailRenderer : Renderer
    {
        public LineAlignment alignment { get; set; }
        public bool autodestruct { get; set; }
        public Gradient colorGradient { get; set; } = new Gradient();
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public bool generateLightingData { get; set; }
        public float minVertexDistance { get; set; } = 0.1f;
        public int numCapVertices { get; set; }
        public int numCornerVertices { get; set; }
        public LineTextureMode textureMode { get; set; }
        public float time { get; set; } = 5f;
        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();

        public int positionCount
        {
            get { return 0; }
        }

        public Vector3 GetPosition(int index)
        {
            Debug.LogError("TrailRenderer.GetPosition index " + index + " out of bounds (the trail has no points).");
            return Vector3.zero;
        }

        public int GetPositions(Vector3[] positions)
        {
            return 0;
        }

        /// <summary>
        /// Empty body: the trail has no points to remove, whereas Unity's Clear erases every point
        /// the trail has laid down so far.
        /// </summary>
        public void Clear()
        {
        }
    }
}
