// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The settings, sources and markups of a NavMesh build; they keep what is set.
using System;

namespace UnityEngine.AI
{
    public enum NavMeshBuildSourceShape
    {
        Mesh,
        Terrain,
        Box,
        Sphere,
        Capsule,
        ModifierBox
    }

    [Flags]
    public enum NavMeshBuildDebugFlags
    {
        None = 0,
        InputGeometry = 1,
        Voxels = 2,
        Regions = 4,
        RawContours = 8,
        SimplifiedContours = 16,
        PolygonMeshes = 32,
        PolygonMeshesDetail = 64,
        All = 127
    }

    public partial struct NavMeshBuildDebugSettings
    {
        public NavMeshBuildDebugFlags flags { get; set; }
    }

    public partial struct NavMeshBuildSettings
    {
        public int agentTypeID { get; set; }
        public float agentRadius { get; set; }
        public float agentHeight { get; set; }
        public float agentSlope { get; set; }
        public float agentClimb { get; set; }
        public float minRegionArea { get; set; }
        public bool overrideVoxelSize { get; set; }
        public float voxelSize { get; set; }
        public bool overrideTileSize { get; set; }
        public int tileSize { get; set; }
        public NavMeshBuildDebugSettings debug { get; set; }

        /// <summary>Nothing is built here, so no build finds fault with the settings.</summary>
        public string[] ValidationReport(Bounds buildBounds)
        {
            return new string[0];
        }
    }

    public partial struct NavMeshBuildSource
    {
        public Matrix4x4 transform { get; set; }
        public Vector3 size { get; set; }
        public NavMeshBuildSourceShape shape { get; set; }
        public int area { get; set; }
        public Object sourceObject { get; set; }
        public Component component { get; set; }
    }

    public partial struct NavMeshBuildMarkup
    {
        public bool overrideArea { get; set; }
        public int area { get; set; }
        public bool ignoreFromBuild { get; set; }
        public Transform root { get; set; }
    }
}
