// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The 2D joints and their limits, motors and suspension: settings keep what is set; with no
// physics world, nothing moves and no joint carries a force.
using System;

namespace UnityEngine
{
    public enum JointLimitState2D
    {
        Inactive = 0,
        LowerLimit = 1,
        UpperLimit = 2,
        EqualLimits = 3
    }

    public partial struct JointAngleLimits2D
    {
        public float min { get; set; }
        public float max { get; set; }
    }

    public partial struct JointTranslationLimits2D
    {
        public float min { get; set; }
        public float max { get; set; }
    }

    public partial struct JointMotor2D
    {
        public float motorSpeed { get; set; }
        public float maxMotorTorque { get; set; }
    }

    public partial struct JointSuspension2D
    {
        public float dampingRatio { get; set; }
        public float frequency { get; set; }
        public float angle { get; set; }
    }

    public partial class Joint2D : Behaviour
    {
        public Rigidbody2D connectedBody { get; set; }
        public bool enableCollision { get; set; }
        public float breakForce { get; set; } = float.PositiveInfinity;
        public float breakTorque { get; set; } = float.PositiveInfinity;

        public Rigidbody2D attachedRigidbody
        {
            get { return m_GameObject == null ? null : m_GameObject.GetComponent<Rigidbody2D>(); }
        }

        /// <summary>
        /// Always the zero vector in this stub, unlike Unity, which gives the force the joint
        /// applied over the given time step in the last physics step. GetReactionTorque below
        /// likewise always gives zero.
        /// </summary>
        public Vector2 reactionForce
        {
            get { return GetReactionForce(Time.fixedDeltaTime); }
        }

        public float reactionTorque
        {
            get { return GetReactionTorque(Time.fixedDeltaTime); }
        }

        public Vector2 GetReactionForce(float timeStep)
        {
            return Vector2.zero;
        }

        public float GetReactionTorque(float timeStep)
        {
            return 0f;
        }
    }

    public partial class AnchoredJoint2D : Joint2D
    {
        public Vector2 anchor { get; set; }
        public Vector2 connectedAnchor { get; set; }
        public bool autoConfigureConnectedAnchor { get; set; }
    }

    public partial class DistanceJoint2D : AnchoredJoint2D
    {
        public bool autoConfigureDistance { get; set; }
        public float distance { get; set; }
        public bool maxDistanceOnly { get; set; }
    }

    public partial class FixedJoint2D : AnchoredJoint2D
    {
        public float dampingRatio { get; set; }
        public float frequency { get; set; }

        public float referenceAngle
        {
            get { return 0f; }
        }
    }

    public partial class FrictionJoint2D : AnchoredJoint2D
    {
        public float maxForce { get; set; }
        public float maxTorque { get; set; }
    }

    public partial class HingeJoint2D : AnchoredJoint2D
    {
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public JointMotor2D motor { get; set; }
        public JointAngleLimits2D limits { get; set; }

        public float referenceAngle
        {
            get { return 0f; }
        }

        public float jointAngle
        {
            // A fixed zero, unlike Unity, where this reading follows the simulated bodies. The
            // same holds for the other readings here and on the slider, wheel, fixed and relative
            // joints: reference angle, speed, translation, limit state, motor torque or force, and
            // target.
            get { return 0f; }
        }

        public float jointSpeed
        {
            get { return 0f; }
        }

        public JointLimitState2D limitState
        {
            get { return JointLimitState2D.Inactive; }
        }

        public float GetMotorTorque(float timeStep)
        {
            return 0f;
        }
    }

    public partial class SliderJoint2D : AnchoredJoint2D
    {
        public bool autoConfigureAngle { get; set; }
        public float angle { get; set; }
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public JointMotor2D motor { get; set; }
        public JointTranslationLimits2D limits { get; set; }

        public float referenceAngle
        {
            get { return 0f; }
        }

        public float jointTranslation
        {
            get { return 0f; }
        }

        public float jointSpeed
        {
            get { return 0f; }
        }

        public JointLimitState2D limitState
        {
            get { return JointLimitState2D.Inactive; }
        }

        public float GetMotorForce(float timeStep)
        {
            return 0f;
        }
    }

    public partial class SpringJoint2D : AnchoredJoint2D
    {
        public bool autoConfigureDistance { get; set; }
        public float distance { get; set; }
        public float dampingRatio { get; set; }
        public float frequency { get; set; }
    }

    public partial class WheelJoint2D : AnchoredJoint2D
    {
        public JointSuspension2D suspension { get; set; }
        public bool useMotor { get; set; }
        public JointMotor2D motor { get; set; }

        public float jointTranslation
        {
            get { return 0f; }
        }

        public float jointLinearSpeed
        {
            get { return 0f; }
        }

        public float jointSpeed
        {
            get { return 0f; }
        }

        public float jointAngle
        {
            get { return 0f; }
        }

        public float GetMotorTorque(float timeStep)
        {
            return 0f;
        }
    }

    public partial class RelativeJoint2D : Joint2D
    {
        public float maxForce { get; set; }
        public float maxTorque { get; set; }
        public float correctionScale { get; set; }
        public bool autoConfigureOffset { get; set; }
        public Vector2 linearOffset { get; set; }
        public float angularOffset { get; set; }

        public Vector2 target
        {
            get { return Vector2.zero; }
        }
    }

    public partial class TargetJoint2D : Joint2D
    {
        public Vector2 anchor { get; set; }
        public Vector2 target { get; set; }
        public bool autoConfigureTarget { get; set; }
        public float maxForce { get; set; }
        public float dampingRatio { get; set; }
        public float frequency { get; set; }
    }
}
