// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Collider and its kinds, CharacterController, WheelCollider, PhysicMaterial: no physics world, so nothing is hit.
using System;

namespace UnityEngine
{
    public partial class Collider : Component
    {
        PhysicMaterial m_Material;

        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public float contactOffset { get; set; } = 0.01f;

        /// <summary>The collider's material; the instance and the shared one are the same here.</summary>
        public PhysicMaterial material
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

        public PhysicMaterial sharedMaterial
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

        /// <summary>The rigidbody on this object or the nearest parent.</summary>
        public Rigidbody attachedRigidbody
        {
            get { return gameObject == null ? null : GetComponentInParent<Rigidbody>(); }
        }

        /// <summary>With no physics shape the bounds are the point where the collider stands.</summary>
        public Bounds bounds
        {
            get { return new Bounds(transform == null ? Vector3.zero : transform.position, Vector3.zero); }
        }

        public Vector3 ClosestPoint(Vector3 position)
        {
            // Unity finds the nearest point on the collider's shape; here the bounds have zero
            // size, so every position clamps to the collider's own position: with the transform at
            // (1,2,3), ClosestPoint((5,0,0)) gives (1,2,3).
            return bounds.ClosestPoint(position);
        }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return bounds.ClosestPoint(position);
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            // Unity tests the ray against this collider; here it always reports no hit, with a
            // default hitInfo.
            hitInfo = default(RaycastHit);
            return false;
        }
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
    }

    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
    }

    public partial class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }
        public bool inflateMesh { get; set; }
        public float skinWidth { get; set; } = 0.01f;
        public MeshColliderCookingOptions cookingOptions { get; set; } = MeshColliderCookingOptions.CookForFasterSimulation | MeshColliderCookingOptions.EnableMeshCleaning | MeshColliderCookingOptions.WeldColocatedVertices | MeshColliderCookingOptions.UseFastMidphase;
    }

    /// <summary>Moves freely: the world is empty, so nothing blocks it and nothing is under it.</summary>
    public partial class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public float skinWidth { get; set; } = 0.08f;
        public float minMoveDistance { get; set; } = 0.001f;
        public bool detectCollisions { get; set; } = true;
        public bool enableOverlapRecovery { get; set; } = true;
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get; private set; }

        public bool isGrounded
        {
            get { return (collisionFlags & CollisionFlags.Below) != 0; }
        }

        public CollisionFlags Move(Vector3 motion)
        {
            // Unity sweeps the capsule, slides along surfaces and climbs steps; here the transform
            // takes the whole motion unblocked, and a move shorter than minMoveDistance is dropped
            // although velocity still reports it.
            if (transform != null && motion.magnitude >= minMoveDistance)
            {
                transform.position += motion;
            }
            velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
            collisionFlags = CollisionFlags.None;
            return collisionFlags;
        }

        /// <summary>Moves at the speed on the ground plane for this frame; returns whether it is grounded.</summary>
        public bool SimpleMove(Vector3 speed)
        {
            // Unity applies gravity in SimpleMove; here the y speed is dropped and nothing pulls
            // the controller down, and since Move always clears the flags this always returns
            // false.
            Move(new Vector3(speed.x, 0f, speed.z) * Time.deltaTime);
            return isGrounded;
        }
    }

    /// <summary>A wheel with no ground under it: it never touches anything.</summary>
    public partial class WheelCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float mass { get; set; } = 20f;
        public float suspensionDistance { get; set; } = 0.3f;
        public JointSpring suspensionSpring { get; set; }
        public float forceAppPointDistance { get; set; }
        public WheelFrictionCurve forwardFriction { get; set; }
        public WheelFrictionCurve sidewaysFriction { get; set; }
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }
        public float wheelDampingRate { get; set; } = 0.25f;
        public float rpm { get { return 0f; } }
        public float sprungMass { get { return 0f; } }
        public bool isGrounded { get { return false; } }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = default(WheelHit);
            return false;
        }

        /// <summary>The wheel hangs where its transform and centre put it.</summary>
        public void GetWorldPose(out Vector3 pos, out Quaternion quat)
        {
            pos = transform == null ? center : transform.TransformPoint(center);
            quat = transform == null ? Quaternion.identity : transform.rotation;
        }

        public void ConfigureVehicleSubsteps(float speedThreshold, int stepsBelowThreshold, int stepsAboveThreshold) { }
    }

    public partial struct WheelHit
    {
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 forwardDir { get; set; }
        public Vector3 sidewaysDir { get; set; }
        public float force { get; set; }
        public float forwardSlip { get; set; }
        public float sidewaysSlip { get; set; }
    }

    public partial struct WheelFrictionCurve
    {
        public float extremumSlip { get; set; }
        public float extremumValue { get; set; }
        public float asymptoteSlip { get; set; }
        public float asymptoteValue { get; set; }
        public float stiffness { get; set; }
    }

    public partial class PhysicMaterial : Object
    {
        public float dynamicFriction { get; set; } = 0.6f;
        public float staticFriction { get; set; } = 0.6f;
        public float bounciness { get; set; }
        public PhysicMaterialCombine frictionCombine { get; set; }
        public PhysicMaterialCombine bounceCombine { get; set; }
    }

    public enum PhysicMaterialCombine
    {
        Average,
        Minimum,
        Multiply,
        Maximum
    }

    [Flags]
    public enum MeshColliderCookingOptions
    {
        None = 0,
        CookForFasterSimulation = 2,
        EnableMeshCleaning = 4,
        WeldColocatedVertices = 8,
        UseFastMidphase = 16
    }

    [Flags]
    public enum CollisionFlags
    {
        None = 0,
        Sides = 1,
        Above = 2,
        Below = 4
    }
}
