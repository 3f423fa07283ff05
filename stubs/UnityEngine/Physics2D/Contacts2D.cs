// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// What 2D contacts and queries report (ContactPoint2D, Collision2D, RaycastHit2D,
// ColliderDistance2D); with no physics world, none is ever filled in by a hit.
using System;

namespace UnityEngine
{
    public partial struct ContactPoint2D
    {
        public Vector2 point { get; internal set; }
        public Vector2 normal { get; internal set; }
        public float separation { get; internal set; }
        public float normalImpulse { get; internal set; }
        public float tangentImpulse { get; internal set; }
        public Vector2 relativeVelocity { get; internal set; }
        public Collider2D collider { get; internal set; }
        public Collider2D otherCollider { get; internal set; }
        public Rigidbody2D rigidbody { get; internal set; }
        public Rigidbody2D otherRigidbody { get; internal set; }
        public bool enabled { get; internal set; }
    }

    public partial class Collision2D
    {
        ContactPoint2D[] m_Contacts = new ContactPoint2D[0];

        public Collider2D collider { get; internal set; }
        public Collider2D otherCollider { get; internal set; }
        public Rigidbody2D rigidbody { get; internal set; }
        public Rigidbody2D otherRigidbody { get; internal set; }
        public Vector2 relativeVelocity { get; internal set; }
        public bool enabled { get; internal set; } = true;

        public ContactPoint2D[] contacts
        {
            get { return (ContactPoint2D[])m_Contacts.Clone(); }
            internal set { m_Contacts = value ?? new ContactPoint2D[0]; }
        }

        public Transform transform
        {
            get { return rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null; }
        }

        public GameObject gameObject
        {
            get { return rigidbody != null ? rigidbody.gameObject : collider != null ? collider.gameObject : null; }
        }

        public int GetContacts(ContactPoint2D[] contacts)
        {
            int n = Math.Min(m_Contacts.Length, contacts.Length);
            Array.Copy(m_Contacts, contacts, n);
            return n;
        }
    }

    public partial struct RaycastHit2D
    {
        public Vector2 centroid { get; set; }
        public Vector2 point { get; set; }
        public Vector2 normal { get; set; }
        public float distance { get; set; }
        public float fraction { get; set; }
        public Collider2D collider { get; internal set; }

        public Rigidbody2D rigidbody
        {
            get { return collider != null ? collider.attachedRigidbody : null; }
        }

        public Transform transform
        {
            get
            {
                var body = rigidbody;
                return body != null ? body.transform : collider != null ? collider.transform : null;
            }
        }
    }

    public partial struct ColliderDistance2D
    {
        public Vector2 pointA { get; set; }
        public Vector2 pointB { get; set; }
        public float distance { get; set; }
        public bool isValid { get; set; }

        public bool isOverlapped
        {
            get { return distance < 0f; }
        }

        /// <summary>The unit direction from pointA to pointB, turned round when the colliders overlap.</summary>
        public Vector2 normal
        {
            get
            {
                Vector2 n = (pointB - pointA).normalized;
                return isOverlapped ? -n : n;
            }
        }
    }
}
