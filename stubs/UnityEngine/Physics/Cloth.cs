// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Cloth: no mesh is simulated, so it has no vertices; properties keep what is set.
using System;

namespace UnityEngine
{
    public partial class Cloth : Component
    {
        public bool enabled { get; set; } = true;
        public float bendingStiffness { get; set; } = 1f;
        public float stretchingStiffness { get; set; } = 1f;
        public float damping { get; set; }
        public float friction { get; set; } = 0.5f;
        public float collisionMassScale { get; set; }
        public float clothSolverFrequency { get; set; } = 120f;
        public float stiffnessFrequency { get; set; } = 10f;
        public float sleepThreshold { get; set; } = 0.1f;
        public float selfCollisionDistance { get; set; }
        public float selfCollisionStiffness { get; set; } = 0.2f;
        public float useVirtualParticles { get; set; } = 1f;
        public float worldAccelerationScale { get; set; } = 1f;
        public float worldVelocityScale { get; set; } = 0.5f;
        public bool useGravity { get; set; } = true;
        public bool useTethers { get; set; } = true;
        public bool enableContinuousCollision { get; set; } = true;
        public Vector3 externalAcceleration { get; set; }
        public Vector3 randomAcceleration { get; set; }
        public CapsuleCollider[] capsuleColliders { get; set; } = new CapsuleCollider[0];
        public ClothSphereColliderPair[] sphereColliders { get; set; } = new ClothSphereColliderPair[0];
        public ClothSkinningCoefficient[] coefficients { get; set; } = new ClothSkinningCoefficient[0];
        public Vector3[] vertices { get { return new Vector3[0]; } }
        public Vector3[] normals { get { return new Vector3[0]; } }

        /// <summary>
        /// The body is empty here, while in Unity this call stops the transform's pending movement
        /// from affecting the cloth simulation.
        /// </summary>
        public void ClearTransformMotion() { }

        /// <summary>No simulation fades in or out: the state switches at once.</summary>
        public void SetEnabledFading(bool enabled, float interpolationTime = 0.5f)
        {
            this.enabled = enabled;
        }
    }

    public partial struct ClothSphereColliderPair
    {
        public SphereCollider first { get; set; }
        public SphereCollider second { get; set; }
    }

    public partial struct ClothSkinningCoefficient
    {
        public float maxDistance;
        public float collisionSphereDistance;
    }
}
