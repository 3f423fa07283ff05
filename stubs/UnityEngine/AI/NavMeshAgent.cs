// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// NavMeshAgent, NavMeshPath, NavMeshHit, OffMeshLinkData: there is no baked navigation mesh, so no path is found.
using System;
using System.Collections.Generic;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus
    {
        PathComplete,
        PathPartial,
        PathInvalid
    }

    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance,
        LowQualityObstacleAvoidance,
        MedQualityObstacleAvoidance,
        GoodQualityObstacleAvoidance,
        HighQualityObstacleAvoidance
    }

    public enum OffMeshLinkType
    {
        LinkTypeManual,
        LinkTypeDropDown,
        LinkTypeJumpAcross
    }

    /// <summary>A path as a query left it: with no navigation mesh, it has no corners and is invalid.</summary>
    public partial class NavMeshPath
    {
        Vector3[] m_Corners = new Vector3[0];

        public Vector3[] corners
        {
            get { return (Vector3[])m_Corners.Clone(); }
        }

        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;

        /// <summary>Copies the corners into results, as many as fit; returns how many were copied.</summary>
        public int GetCornersNonAlloc(Vector3[] results)
        {
            int count = Math.Min(m_Corners.Length, results.Length);
            Array.Copy(m_Corners, results, count);
            return count;
        }

        public void ClearCorners()
        {
            m_Corners = new Vector3[0];
            status = NavMeshPathStatus.PathInvalid;
        }
    }

    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    /// <summary>The link an agent is on or will take; no agent reaches one here, so it stays invalid.</summary>
    public partial struct OffMeshLinkData
    {
        public bool valid { get; internal set; }
        public bool activated { get; internal set; }
        public OffMeshLinkType linkType { get; internal set; }
        public Vector3 startPos { get; internal set; }
        public Vector3 endPos { get; internal set; }
        public OffMeshLink offMeshLink { get; internal set; }
    }

    /// <summary>
    /// The agent keeps what is set (speed, destination, the path it was given...). It stands on no
    /// navigation mesh: it finds no path, samples nothing, does not move, and SetDestination, Warp and
    /// SetPath keep what they are given but answer false.
    /// </summary>
    public partial class NavMeshAgent : Behaviour
    {
        readonly Dictionary<int, float> m_AreaCosts = new Dictionary<int, float>();
        NavMeshPath m_Path = new NavMeshPath();

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool autoTraverseOffMeshLink { get; set; } = true;
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public int agentTypeID { get; set; }
        public int areaMask { get; set; } = -1;
        public int avoidancePriority { get; set; } = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public bool isStopped { get; set; }
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public bool updateUpAxis { get; set; } = true;
        public Vector3 velocity { get; set; }
        public Vector3 destination { get; set; }

        /// <summary>The agent's place is its transform's position: setting it moves the transform.</summary>
        public Vector3 nextPosition
        {
            get { return transform == null ? Vector3.zero : transform.position; }
            set { if (transform != null) transform.position = value; }
        }

        public Vector3 desiredVelocity
        {
            get { return Vector3.zero; }
        }

        public Vector3 steeringTarget
        {
            get { return Vector3.zero; }
        }

        public float remainingDistance
        {
            get { return 0f; }
        }

        public bool isOnNavMesh
        {
            get { return false; }
        }

        public bool isOnOffMeshLink
        {
            get { return false; }
        }

        public bool hasPath
        {
            get { return false; }
        }

        public bool pathPending
        {
            get { return false; }
        }

        public bool isPathStale
        {
            get { return false; }
        }

        public OffMeshLinkData currentOffMeshLinkData
        {
            get { return new OffMeshLinkData(); }
        }

        public OffMeshLinkData nextOffMeshLinkData
        {
            get { return new OffMeshLinkData(); }
        }

        public Object navMeshOwner
        {
            get { return null; }
        }

        /// <summary>The path last given to the agent (an empty one at first).</summary>
        public NavMeshPath path
        {
            get { return m_Path; }
            set { m_Path = value ?? new NavMeshPath(); }
        }

        public NavMeshPathStatus pathStatus
        {
            get { return m_Path.status; }
        }

        /// <summary>Keeps the destination; no path can be requested off a navigation mesh, so false.</summary>
        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return false;
        }

        /// <summary>Keeps the path; a path with no corners can't be followed, so false.</summary>
        public bool SetPath(NavMeshPath path)
        {
            this.path = path;
            return m_Path.status != NavMeshPathStatus.PathInvalid;
        }

        /// <summary>No path is found: the path given is cleared and left invalid.</summary>
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            if (path != null)
            {
                path.ClearCorners();
            }
            return false;
        }

        public void ResetPath()
        {
            m_Path = new NavMeshPath();
        }

        /// <summary>No navigation mesh to land on: the agent stays where it is.</summary>
        public bool Warp(Vector3 newPosition)
        {
            return false;
        }

        public void Move(Vector3 offset) { }

        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
        {
            hit = new NavMeshHit();
            return false;
        }

        public bool FindClosestEdge(out NavMeshHit hit)
        {
            hit = new NavMeshHit();
            return false;
        }

        public bool SamplePathPosition(int areaMask, float maxDistance, out NavMeshHit hit)
        {
            hit = new NavMeshHit();
            return false;
        }

        /// <summary>The cost set for the area, 1 where none was set.</summary>
        public float GetAreaCost(int areaIndex)
        {
            float cost;
            return m_AreaCosts.TryGetValue(areaIndex, out cost) ? cost : 1f;
        }

        public void SetAreaCost(int areaIndex, float areaCost)
        {
            m_AreaCosts[areaIndex] = areaCost;
        }

        public void ActivateCurrentOffMeshLink(bool activated) { }
        public void CompleteOffMeshLink() { }
    }
}
