// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// 2D physics: there is no physics world, so casts, overlaps and contacts find nothing; settings
// keep what is set, and the layer collision matrix and ignored collider pairs are kept for real.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Collider2D : Behaviour
    {
    }

    public partial class Joint2D : Behaviour
    {
    }

    public partial class Collision2D
    {
    }

    public partial struct RaycastHit2D
    {
    }

    public partial class Physics2D
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public const int AllLayers = ~0;

        static readonly int[] s_LayerCollisionMasks = NewLayerCollisionMasks();
        static readonly HashSet<(int, int)> s_IgnoredPairs = new HashSet<(int, int)>();

        static int[] NewLayerCollisionMasks()
        {
            var masks = new int[32];
            for (int i = 0; i < masks.Length; i++)
            {
                masks[i] = AllLayers;
            }
            return masks;
        }

        public static Vector2 gravity { get; set; } = new Vector2(0f, -9.81f);
        public static int velocityIterations { get; set; } = 8;
        public static int positionIterations { get; set; } = 3;
        /// <summary>
        /// Starts at zero here, as do the solver, contact and sleep settings below it. In Unity
        /// these start from nonzero project defaults, for example a velocity threshold of 1.
        /// </summary>
        public static float velocityThreshold { get; set; }
        public static float maxLinearCorrection { get; set; }
        public static float maxAngularCorrection { get; set; }
        public static float maxTranslationSpeed { get; set; }
        public static float maxRotationSpeed { get; set; }
        public static float defaultContactOffset { get; set; }
        public static float baumgarteScale { get; set; }
        public static float baumgarteTOIScale { get; set; }
        public static float timeToSleep { get; set; }
        public static float linearSleepTolerance { get; set; }
        public static float angularSleepTolerance { get; set; }
        public static bool queriesHitTriggers { get; set; } = true;
        public static bool queriesStartInColliders { get; set; } = true;
        public static bool callbacksOnDisable { get; set; } = true;
        public static bool changeStopsCallbacks { get; set; }
        public static bool autoSimulation { get; set; } = true;
        public static bool autoSyncTransforms { get; set; }
        public static bool alwaysShowColliders { get; set; }
        public static bool showColliderSleep { get; set; }
        public static bool showColliderContacts { get; set; }
        public static bool showColliderAABB { get; set; }
        public static float contactArrowScale { get; set; }
        public static Color colliderAwakeColor { get; set; }
        public static Color colliderAsleepColor { get; set; }
        public static Color colliderContactColor { get; set; }
        public static Color colliderAABBColor { get; set; }

        static void CheckLayer(int layer, string name)
        {
            if (layer < 0 || layer > 31)
            {
                throw new ArgumentOutOfRangeException(name, "Layer numbers must be between 0 and 31.");
            }
        }

        /// <summary>Whether two layers collide, as the matrix holds it (both ways at once).</summary>
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            CheckLayer(layer1, "layer1");
            CheckLayer(layer2, "layer2");
            if (ignore)
            {
                s_LayerCollisionMasks[layer1] &= ~(1 << layer2);
                s_LayerCollisionMasks[layer2] &= ~(1 << layer1);
            }
            else
            {
                s_LayerCollisionMasks[layer1] |= 1 << layer2;
                s_LayerCollisionMasks[layer2] |= 1 << layer1;
            }
        }

        public static bool GetIgnoreLayerCollision(int layer1, int layer2)
        {
            CheckLayer(layer1, "layer1");
            CheckLayer(layer2, "layer2");
            return (s_LayerCollisionMasks[layer1] & (1 << layer2)) == 0;
        }

        public static int GetLayerCollisionMask(int layer)
        {
            CheckLayer(layer, "layer");
            return s_LayerCollisionMasks[layer];
        }

        /// <summary>Sets a layer's row, and its column, so that the matrix stays symmetric.</summary>
        public static void SetLayerCollisionMask(int layer, int layerMask)
        {
            CheckLayer(layer, "layer");
            for (int other = 0; other < 32; other++)
            {
                IgnoreLayerCollision(layer, other, (layerMask & (1 << other)) == 0);
            }
        }

        static (int, int) Pair(Collider2D a, Collider2D b)
        {
            if (a == null || b == null)
            {
                throw new ArgumentNullException(a == null ? "collider1" : "collider2");
            }
            int x = a.GetInstanceID(), y = b.GetInstanceID();
            return x < y ? (x, y) : (y, x);
        }

        public static void IgnoreCollision(Collider2D collider1, Collider2D collider2, bool ignore = true)
        {
            if (ignore)
            {
                s_IgnoredPairs.Add(Pair(collider1, collider2));
            }
            else
            {
                s_IgnoredPairs.Remove(Pair(collider1, collider2));
            }
        }

        public static bool GetIgnoreCollision(Collider2D collider1, Collider2D collider2)
        {
            return s_IgnoredPairs.Contains(Pair(collider1, collider2));
        }

        /// <summary>With no world there is nothing to step.</summary>
        public static bool Simulate(float step)
        {
            // False for any step, unlike Unity, which returns true when it has run the simulation
            // and moved the bodies.
            return false;
        }

        /// <summary>
        /// Does nothing here, unlike Unity, which pushes pending Transform changes into the physics
        /// world.
        /// </summary>
        public static void SyncTransforms()
        {
        }

        public static ColliderDistance2D Distance(Collider2D colliderA, Collider2D colliderB)
        {
            // The default value, unlike Unity, which measures the separation between the two
            // colliders.
            return default(ColliderDistance2D);
        }

        public static bool IsTouching(Collider2D collider1, Collider2D collider2)
        {
            // Always false, as is every IsTouching and IsTouchingLayers overload here. Unity
            // instead reports the contacts found in the last simulation step.
            return false;
        }

        public static bool IsTouching(Collider2D collider1, Collider2D collider2, ContactFilter2D contactFilter)
        {
            return false;
        }

        public static bool IsTouching(Collider2D collider, ContactFilter2D contactFilter)
        {
            return false;
        }

        public static bool IsTouchingLayers(Collider2D collider, int layerMask = AllLayers)
        {
            return false;
        }

        public static int GetContacts(Collider2D collider1, Collider2D collider2, ContactFilter2D contactFilter, ContactPoint2D[] contacts)
        {
            // Always 0, and the given array is left untouched, as in each GetContacts and
            // OverlapCollider overload here. Unity instead fills the array with the current
            // contacts and returns their count.
            return 0;
        }

        public static int GetContacts(Collider2D collider, ContactPoint2D[] contacts)
        {
            return 0;
        }

        public static int GetContacts(Collider2D collider, ContactFilter2D contactFilter, ContactPoint2D[] contacts)
        {
            return 0;
        }

        public static int GetContacts(Collider2D collider, Collider2D[] colliders)
        {
            return 0;
        }

        public static int GetContacts(Collider2D collider, ContactFilter2D contactFilter, Collider2D[] colliders)
        {
            return 0;
        }

        public static int GetContacts(Rigidbody2D rigidbody, ContactPoint2D[] contacts)
        {
            return 0;
        }

        public static int GetContacts(Rigidbody2D rigidbody, ContactFilter2D contactFilter, ContactPoint2D[] contacts)
        {
            return 0;
        }

        public static int GetContacts(Rigidbody2D rigidbody, Collider2D[] colliders)
        {
            return 0;
        }

        public static int GetContacts(Rigidbody2D rigidbody, ContactFilter2D contactFilter, Collider2D[] colliders)
        {
            return 0;
        }

        public static int OverlapCollider(Collider2D collider, ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        // Casts: no hit (a default RaycastHit2D is false), no hits in an array, none written.

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return default(RaycastHit2D);
        }

        public static int Raycast(Vector2 origin, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new RaycastHit2D[0];
        }

        public static int RaycastNonAlloc(Vector2 origin, Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return default(RaycastHit2D);
        }

        public static int Linecast(Vector2 start, Vector2 end, ContactFilter2D contactFilter, RaycastHit2D[] results)
        {
            return 0;
        }

        public static RaycastHit2D[] LinecastAll(Vector2 start, Vector2 end, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new RaycastHit2D[0];
        }

        public static int LinecastNonAlloc(Vector2 start, Vector2 end, RaycastHit2D[] results, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D CircleCast(Vector2 origin, float radius, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return default(RaycastHit2D);
        }

        public static int CircleCast(Vector2 origin, float radius, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D[] CircleCastAll(Vector2 origin, float radius, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new RaycastHit2D[0];
        }

        public static int CircleCastNonAlloc(Vector2 origin, float radius, Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D BoxCast(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return default(RaycastHit2D);
        }

        public static int BoxCast(Vector2 origin, Vector2 size, float angle, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D[] BoxCastAll(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new RaycastHit2D[0];
        }

        public static int BoxCastNonAlloc(Vector2 origin, Vector2 size, float angle, Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D CapsuleCast(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, float angle, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return default(RaycastHit2D);
        }

        public static int CapsuleCast(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, float angle, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D[] CapsuleCastAll(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, float angle, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new RaycastHit2D[0];
        }

        public static int CapsuleCastNonAlloc(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, float angle, Vector2 direction, RaycastHit2D[] results, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static RaycastHit2D GetRayIntersection(Ray ray, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return default(RaycastHit2D);
        }

        public static RaycastHit2D[] GetRayIntersectionAll(Ray ray, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return new RaycastHit2D[0];
        }

        public static int GetRayIntersectionNonAlloc(Ray ray, RaycastHit2D[] results, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return 0;
        }

        // Overlaps: no collider (null), none in an array, none written.

        public static Collider2D OverlapPoint(Vector2 point, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return null;
        }

        public static int OverlapPoint(Vector2 point, ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new Collider2D[0];
        }

        public static int OverlapPointNonAlloc(Vector2 point, Collider2D[] results, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return null;
        }

        public static int OverlapCircle(Vector2 point, float radius, ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new Collider2D[0];
        }

        public static int OverlapCircleNonAlloc(Vector2 point, float radius, Collider2D[] results, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static Collider2D OverlapBox(Vector2 point, Vector2 size, float angle, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return null;
        }

        public static int OverlapBox(Vector2 point, Vector2 size, float angle, ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        public static Collider2D[] OverlapBoxAll(Vector2 point, Vector2 size, float angle, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new Collider2D[0];
        }

        public static int OverlapBoxNonAlloc(Vector2 point, Vector2 size, float angle, Collider2D[] results, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static Collider2D OverlapArea(Vector2 pointA, Vector2 pointB, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return null;
        }

        public static int OverlapArea(Vector2 pointA, Vector2 pointB, ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        public static Collider2D[] OverlapAreaAll(Vector2 pointA, Vector2 pointB, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new Collider2D[0];
        }

        public static int OverlapAreaNonAlloc(Vector2 pointA, Vector2 pointB, Collider2D[] results, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }

        public static Collider2D OverlapCapsule(Vector2 point, Vector2 size, CapsuleDirection2D direction, float angle, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return null;
        }

        public static int OverlapCapsule(Vector2 point, Vector2 size, CapsuleDirection2D direction, float angle, ContactFilter2D contactFilter, Collider2D[] results)
        {
            return 0;
        }

        public static Collider2D[] OverlapCapsuleAll(Vector2 point, Vector2 size, CapsuleDirection2D direction, float angle, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return new Collider2D[0];
        }

        public static int OverlapCapsuleNonAlloc(Vector2 point, Vector2 size, CapsuleDirection2D direction, float angle, Collider2D[] results, int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return 0;
        }
    }
}
