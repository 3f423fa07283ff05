// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The 2D effectors and ConstantForce2D: settings keep what is set; with no physics world, no force
// is applied.
using System;

namespace UnityEngine
{
    public enum EffectorSelection2D
    {
        Rigidbody = 0,
        Collider = 1
    }

    public enum EffectorForceMode2D
    {
        Constant = 0,
        InverseLinear = 1,
        InverseSquared = 2
    }

    public partial class Effector2D : Behaviour
    {
        public bool useColliderMask { get; set; }
        public int colliderMask { get; set; }
    }

    public partial class AreaEffector2D : Effector2D
    {
        public float forceAngle { get; set; }
        public bool useGlobalAngle { get; set; }
        public float forceMagnitude { get; set; }
        public float forceVariation { get; set; }
        public float drag { get; set; }
        public float angularDrag { get; set; }
        public EffectorSelection2D forceTarget { get; set; }
    }

    public partial class BuoyancyEffector2D : Effector2D
    {
        public float surfaceLevel { get; set; }
        public float density { get; set; }
        public float linearDrag { get; set; }
        public float angularDrag { get; set; }
        public float flowAngle { get; set; }
        public float flowMagnitude { get; set; }
        public float flowVariation { get; set; }
    }

    public partial class PointEffector2D : Effector2D
    {
        public float forceMagnitude { get; set; }
        public float forceVariation { get; set; }
        public float drag { get; set; }
        public EffectorSelection2D forceSource { get; set; }
        public EffectorSelection2D forceTarget { get; set; }
        public EffectorForceMode2D forceMode { get; set; }
    }

    public partial class SurfaceEffector2D : Effector2D
    {
        public float speed { get; set; }
        public float speedVariation { get; set; }
        public float forceScale { get; set; }
        public bool useContactForce { get; set; }
        public bool useFriction { get; set; }
        public bool useBounce { get; set; }
    }

    public partial class PhysicsUpdateBehaviour2D : Behaviour
    {
    }

    public partial class ConstantForce2D : PhysicsUpdateBehaviour2D
    {
        public Vector2 force { get; set; }
        public Vector2 relativeForce { get; set; }
        public float torque { get; set; }
    }
}
