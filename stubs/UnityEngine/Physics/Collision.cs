// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// What a cast, a collision or a controller's move reports; the host that sends a collision fills it in.
using System;

namespace UnityEngine
{
    public partial struct RaycastHit
    {
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 barycentricCoordinate { get; set; }
        public float distance { get; set; }
        public int triangleIndex { get; set; }
        public Vector2 textureCoord { get; set; }
        public Vector2 textureCoord2 { get; set; }
        public Vector2 lightmapCoord { get; set; }

        public Transform transform
        {
            // Unity gives the attached rigidbody's transform when there is one; this stub always
            // gives the collider's own transform.
            get { return collider == null ? null : collider.transform; }
        }

        public Rigidbody rigidbody
        {
            get { return collider == null ? null : collider.attachedRigidbody; }
        }
    }

    public partial class Collision
    {
        public Collider collider { get; set; }
        public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
        public Vector3 impulse { get; set; }
        public Vector3 relativeVelocity { get; set; }

        public Rigidbody rigidbody
        {
            get { return collider == null ? null : collider.attachedRigidbody; }
        }

        /// <summary>The object hit: the body's if the collider has one, else the collider's.</summary>
        public GameObject gameObject
        {
            get { return rigidbody != null ? rigidbody.gameObject : collider == null ? null : collider.gameObject; }
        }

        public Transform transform
        {
            get { return gameObject == null ? null : gameObject.transform; }
        }
    }

    public partial struct ContactPoint
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Collider thisCollider { get; set; }
        public Collider otherCollider { get; set; }
        public float separation { get; set; }
    }

    public partial class ControllerColliderHit
    {
        public CharacterController controller { get; set; }
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 moveDirection { get; set; }
        public float moveLength { get; set; }

        public Rigidbody rigidbody
        {
            get { return collider == null ? null : collider.attachedRigidbody; }
        }

        public GameObject gameObject
        {
            get { return collider == null ? null : collider.gameObject; }
        }

        public Transform transform
        {
            get { return collider == null ? null : collider.transform; }
        }
    }
}
