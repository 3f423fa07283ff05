// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// NavMeshObstacle and OffMeshLink: components whose settings keep what is set (an obstacle's size, radius and height
// are one extent); no navigation mesh is carved or linked.
using System;

namespace UnityEngine.AI
{
    public enum NavMeshObstacleShape
    {
        Capsule,
        Box
    }

    public partial class NavMeshObstacle : Behaviour
    {
        public NavMeshObstacleShape shape { get; set; } = NavMeshObstacleShape.Box;
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        /// <summary>Half the wider of the size's x and z: the size is the one extent a capsule and a box share.</summary>
        public float radius
        {
            get { return Mathf.Max(size.x, size.z) * 0.5f; }
            set { size = new Vector3(value * 2f, size.y, value * 2f); }
        }

        /// <summary>The size's y.</summary>
        public float height
        {
            get { return size.y; }
            set { size = new Vector3(size.x, value, size.z); }
        }

        public Vector3 velocity { get; set; }
        public bool carving { get; set; }
        public bool carveOnlyStationary { get; set; } = true;
        public float carvingMoveThreshold { get; set; } = 0.1f;
        public float carvingTimeToStationary { get; set; } = 0.5f;
    }

    public partial class OffMeshLink : Behaviour
    {
        public bool activated { get; set; } = true;
        public bool biDirectional { get; set; } = true;
        public bool autoUpdatePositions { get; set; }
        public float costOverride { get; set; } = -1f;
        public int area { get; set; }
        public Transform startTransform { get; set; }
        public Transform endTransform { get; set; }

        /// <summary>No agent crosses it.</summary>
        public bool occupied
        {
            get { return false; }
        }

        public void UpdatePositions() { }
    }
}
