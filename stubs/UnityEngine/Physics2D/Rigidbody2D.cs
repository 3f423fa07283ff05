// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Rigidbody2D and its enums: properties keep what is set; position and rotation are the transform's, and
// the point and vector conversions use them; with no physics world, forces wait for a step that never comes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RigidbodyType2D
    {
        Dynamic = 0,
        Kinematic = 1,
        Static = 2
    }

    public enum RigidbodySleepMode2D
    {
        NeverSleep = 0,
        StartAwake = 1,
        StartAsleep = 2
    }

    public enum RigidbodyInterpolation2D
    {
        None = 0,
        Interpolate = 1,
        Extrapolate = 2
    }

    [Flags]
    public enum RigidbodyConstraints2D
    {
        None = 0,
        FreezePositionX = 1,
        FreezePositionY = 2,
        FreezePosition = 3,
        FreezeRotation = 4,
        FreezeAll = 7
    }

    public enum CollisionDetectionMode2D
    {
        Discrete = 0,
        Continuous = 1
    }

    public enum ForceMode2D
    {
        Force = 0,
        Impulse = 1
    }

    public partial class Rigidbody2D : Component
    {
        bool m_Sleeping;

        public float mass { get; set; } = 1f;
        public float gravityScale { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; }
        public float inertia { get; set; }
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public Vector2 centerOfMass { get; set; }
        public bool useAutoMass { get; set; }
        public bool useFullKinematicContacts { get; set; }
        public bool simulated { get; set; } = true;
        public RigidbodyType2D bodyType { get; set; }
        /// <summary>
        /// Defaults to NeverSleep, the enum's zero, unlike Unity, where a new body starts with
        /// StartAwake.
        /// </summary>
        public RigidbodySleepMode2D sleepMode { get; set; }
        public RigidbodyInterpolation2D interpolation { get; set; }
        public RigidbodyConstraints2D constraints { get; set; }
        public CollisionDetectionMode2D collisionDetectionMode { get; set; }
        public PhysicsMaterial2D sharedMaterial { get; set; }

        /// <summary>The body's place is its transform's (x, y): nothing moves it apart.</summary>
        public Vector2 position
        {
            get { return transform == null ? Vector2.zero : (Vector2)transform.position; }
            set { if (transform != null) transform.position = new Vector3(value.x, value.y, transform.position.z); }
        }

        /// <summary>The body's angle is its transform's z angle, in degrees.</summary>
        public float rotation
        {
            get { return transform == null ? 0f : transform.eulerAngles.z; }
            set { if (transform != null) transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, value); }
        }

        public bool isKinematic
        {
            get { return bodyType == RigidbodyType2D.Kinematic; }
            set { bodyType = value ? RigidbodyType2D.Kinematic : RigidbodyType2D.Dynamic; }
        }

        public bool freezeRotation
        {
            get { return (constraints & RigidbodyConstraints2D.FreezeRotation) != 0; }
            set
            {
                constraints = value ? constraints | RigidbodyConstraints2D.FreezeRotation : constraints & ~RigidbodyConstraints2D.FreezeRotation;
            }
        }

        public Vector2 worldCenterOfMass
        {
            get { return GetRelativePoint(centerOfMass); }
        }

        public int attachedColliderCount
        {
            get { return AttachedColliders().Count; }
        }

        List<Collider2D> AttachedColliders()
        {
            var attached = new List<Collider2D>();
            if (m_GameObject != null)
            {
                foreach (var c in m_GameObject.GetComponentsInChildren<Collider2D>(true))
                {
                    if (c.attachedRigidbody == this)
                    {
                        attached.Add(c);
                    }
                }
            }
            return attached;
        }

        public int GetAttachedColliders(Collider2D[] results)
        {
            var attached = AttachedColliders();
            int n = Math.Min(attached.Count, results.Length);
            attached.CopyTo(0, results, 0, n);
            return n;
        }

        static Vector2 Rotate(Vector2 v, float degrees)
        {
            float r = degrees * Mathf.Deg2Rad, c = Mathf.Cos(r), s = Mathf.Sin(r);
            return new Vector2(v.x * c - v.y * s, v.x * s + v.y * c);
        }

        /// <summary>A world point in the body's local space.</summary>
        public Vector2 GetPoint(Vector2 point)
        {
            return Rotate(point - position, -rotation);
        }

        /// <summary>A point in the body's local space in world space.</summary>
        public Vector2 GetRelativePoint(Vector2 relativePoint)
        {
            return position + Rotate(relativePoint, rotation);
        }

        public Vector2 GetVector(Vector2 vector)
        {
            return Rotate(vector, -rotation);
        }

        public Vector2 GetRelativeVector(Vector2 relativeVector)
        {
            return Rotate(relativeVector, rotation);
        }

        /// <summary>The velocity of a world point carried by the body: linear plus the spin about the centre of mass.</summary>
        public Vector2 GetPointVelocity(Vector2 point)
        {
            Vector2 r = point - worldCenterOfMass;
            return velocity + new Vector2(-r.y, r.x) * (angularVelocity * Mathf.Deg2Rad);
        }

        public Vector2 GetRelativePointVelocity(Vector2 relativePoint)
        {
            return GetPointVelocity(GetRelativePoint(relativePoint));
        }

        public void MovePosition(Vector2 position)
        {
            // Sets the transform at once, unlike Unity, which moves the body there during the next
            // physics step. MoveRotation below works the same way for the angle.
            this.position = position;
        }

        public void MoveRotation(float angle)
        {
            rotation = angle;
        }

        public bool IsSleeping()
        {
            return m_Sleeping;
        }

        public bool IsAwake()
        {
            return !m_Sleeping;
        }

        public void Sleep()
        {
            m_Sleeping = true;
        }

        public void WakeUp()
        {
            m_Sleeping = false;
        }

        /// <summary>
        /// Ignores both the force and the mode, so velocity and angularVelocity never change. Unity
        /// applies the force in its next physics step. The relative, positional and torque forms
        /// below ignore their input in the same way.
        /// </summary>
        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
        }

        public void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode = ForceMode2D.Force)
        {
        }

        public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = ForceMode2D.Force)
        {
        }

        public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force)
        {
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            // Always 0, and results are left untouched, as with the distance, contact, touch and
            // overlap queries below. Unity instead tests the body's attached colliders against its
            // world.
            return 0;
        }

        public int Cast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            return 0;
        }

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
}
