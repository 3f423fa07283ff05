// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// NavMeshObstacle and OffMeshLink: components whose settings keep what is set; no navigation mesh is carved or linked.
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
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 1f;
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
