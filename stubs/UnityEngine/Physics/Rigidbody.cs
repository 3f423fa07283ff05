// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Rigidbody and ConstantForce: there is no physics world; forces leave no motion, properties keep what is set.
using System;

namespace UnityEngine
{
    public partial class Rigidbody : Component
    {
        bool m_Sleeping;

        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public bool freezeRotation { get; set; }
        public bool detectCollisions { get; set; } = true;
        public RigidbodyConstraints constraints { get; set; }
        public CollisionDetectionMode collisionDetectionMode { get; set; }
        public RigidbodyInterpolation interpolation { get; set; }
        public Vector3 centerOfMass { get; set; }
        public Vector3 inertiaTensor { get; set; } = Vector3.one;
        public Quaternion inertiaTensorRotation { get; set; } = Quaternion.identity;
        public float maxAngularVelocity { get; set; } = 7f;
        public float maxDepenetrationVelocity { get; set; } = 1e+32f;
        public float sleepThreshold { get; set; } = 0.005f;
        public int solverIterations { get; set; } = 6;
        public int solverVelocityIterations { get; set; } = 1;

        /// <summary>The body's place is its transform's: nothing moves it apart.</summary>
        public Vector3 position
        {
            get { return transform == null ? Vector3.zero : transform.position; }
            set { if (transform != null) transform.position = value; }
        }

        public Quaternion rotation
        {
            get { return transform == null ? Quaternion.identity : transform.rotation; }
            set { if (transform != null) transform.rotation = value; }
        }

        /// <summary>The centre of mass carried by the body's position and rotation (a body has no scale).</summary>
        public Vector3 worldCenterOfMass
        {
            get { return position + rotation * centerOfMass; }
        }

        /// <summary>
        /// In this stub, velocity and angularVelocity change only when they are set directly. In
        /// Unity, these Add calls change them at the next physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { }
        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { }
        public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force) { }
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier = 0f, ForceMode mode = ForceMode.Force) { }

        /// <summary>
        /// This stub writes the transform at once, unlike Unity, which moves the body during the
        /// next physics step.
        /// </summary>
        public void MovePosition(Vector3 position) { this.position = position; }
        public void MoveRotation(Quaternion rot) { rotation = rot; }

        /// <summary>The velocity of a world point that turns with the body around its centre of mass.</summary>
        public Vector3 GetPointVelocity(Vector3 worldPoint)
        {
            return velocity + Vector3.Cross(angularVelocity, worldPoint - worldCenterOfMass);
        }

        public Vector3 GetRelativePointVelocity(Vector3 relativePoint)
        {
            return GetPointVelocity(transform == null ? relativePoint : transform.TransformPoint(relativePoint));
        }

        /// <summary>With no collider shapes the body's bounds are the point where it stands.</summary>
        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return this.position;
        }

        public void ResetCenterOfMass() { centerOfMass = Vector3.zero; }

        public void ResetInertiaTensor()
        {
            inertiaTensor = Vector3.one;
            inertiaTensorRotation = Quaternion.identity;
        }

        /// <summary>With no collider volume the density gives no mass.</summary>
        public void SetDensity(float density) { }

        /// <summary>
        /// Here the flag changes only through Sleep and WakeUp, unlike Unity, which also puts a
        /// body to sleep on its own once it moves slowly enough.
        /// </summary>
        public void Sleep() { m_Sleeping = true; }
        public void WakeUp() { m_Sleeping = false; }
        public bool IsSleeping() { return m_Sleeping; }

        /// <summary>
        /// This stub always gives false and a default hit, whereas Unity sweeps the body's
        /// colliders through the scene.
        /// </summary>
        public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance = float.PositiveInfinity, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return new RaycastHit[0];
        }
    }

    public partial class ConstantForce : Behaviour
    {
        public Vector3 force { get; set; }
        public Vector3 relativeForce { get; set; }
        public Vector3 torque { get; set; }
        public Vector3 relativeTorque { get; set; }
    }

    public enum ForceMode
    {
        Force,
        Acceleration,
        Impulse,
        VelocityChange
    }

    public enum RigidbodyInterpolation
    {
        None,
        Interpolate,
        Extrapolate
    }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2,
        FreezePositionY = 4,
        FreezePositionZ = 8,
        FreezeRotationX = 16,
        FreezeRotationY = 32,
        FreezeRotationZ = 64,
        FreezePosition = 14,
        FreezeRotation = 112,
        FreezeAll = 126
    }

    public enum CollisionDetectionMode
    {
        Discrete,
        Continuous,
        ContinuousDynamic,
        ContinuousSpeculative
    }
}
