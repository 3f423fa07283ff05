// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Joints and their limits, drives, springs and motors: no solver runs, so no force or angle arises.
using System;

namespace UnityEngine
{
    public partial class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
        public Vector3 anchor { get; set; }
        public Vector3 connectedAnchor { get; set; }
        /// <summary>
        /// Unity computes connectedAnchor from the anchor while this is true; here connectedAnchor
        /// keeps only what is set.
        /// </summary>
        public bool autoConfigureConnectedAnchor { get; set; } = true;
        public Vector3 axis { get; set; } = Vector3.right;
        /// <summary>
        /// With no solver there is no force, so a joint never breaks, whatever breakForce or
        /// breakTorque is.
        /// </summary>
        public float breakForce { get; set; } = float.PositiveInfinity;
        public float breakTorque { get; set; } = float.PositiveInfinity;
        public bool enableCollision { get; set; }
        public bool enablePreprocessing { get; set; } = true;
        public float massScale { get; set; } = 1f;
        public float connectedMassScale { get; set; } = 1f;
        /// <summary>
        /// Unity reports the force and torque the solver applies; both are fixed at zero here.
        /// </summary>
        public Vector3 currentForce { get { return Vector3.zero; } }
        public Vector3 currentTorque { get { return Vector3.zero; } }
    }

    public partial class HingeJoint : Joint
    {
        public JointLimits limits { get; set; }
        public JointMotor motor { get; set; }
        public JointSpring spring { get; set; }
        public bool useLimits { get; set; }
        public bool useMotor { get; set; }
        public bool useSpring { get; set; }
        /// <summary>
        /// Unity reports the hinge's live angle and speed; both are fixed at zero, so limits, motor
        /// and spring never take effect.
        /// </summary>
        public float angle { get { return 0f; } }
        public float velocity { get { return 0f; } }
    }

    public partial class SpringJoint : Joint
    {
        public float spring { get; set; } = 10f;
        public float damper { get; set; } = 0.2f;
        public float minDistance { get; set; }
        public float maxDistance { get; set; }
        public float tolerance { get; set; } = 0.025f;
    }

    public partial class CharacterJoint : Joint
    {
        public Vector3 swingAxis { get; set; } = Vector3.up;
        public SoftJointLimit lowTwistLimit { get; set; }
        public SoftJointLimit highTwistLimit { get; set; }
        public SoftJointLimit swing1Limit { get; set; }
        public SoftJointLimit swing2Limit { get; set; }
        public SoftJointLimitSpring twistLimitSpring { get; set; }
        public SoftJointLimitSpring swingLimitSpring { get; set; }
        public bool enableProjection { get; set; }
        public float projectionDistance { get; set; } = 0.1f;
        public float projectionAngle { get; set; } = 180f;
    }

    public partial class ConfigurableJoint : Joint
    {
        public Vector3 secondaryAxis { get; set; } = Vector3.up;
        public ConfigurableJointMotion xMotion { get; set; }
        public ConfigurableJointMotion yMotion { get; set; }
        public ConfigurableJointMotion zMotion { get; set; }
        public ConfigurableJointMotion angularXMotion { get; set; }
        public ConfigurableJointMotion angularYMotion { get; set; }
        public ConfigurableJointMotion angularZMotion { get; set; }
        public SoftJointLimit linearLimit { get; set; }
        public SoftJointLimitSpring linearLimitSpring { get; set; }
        public SoftJointLimit lowAngularXLimit { get; set; }
        public SoftJointLimit highAngularXLimit { get; set; }
        public SoftJointLimitSpring angularXLimitSpring { get; set; }
        public SoftJointLimit angularYLimit { get; set; }
        public SoftJointLimit angularZLimit { get; set; }
        public SoftJointLimitSpring angularYZLimitSpring { get; set; }
        public JointDrive xDrive { get; set; }
        public JointDrive yDrive { get; set; }
        public JointDrive zDrive { get; set; }
        public JointDrive angularXDrive { get; set; }
        public JointDrive angularYZDrive { get; set; }
        public JointDrive slerpDrive { get; set; }
        public RotationDriveMode rotationDriveMode { get; set; }
        public Vector3 targetPosition { get; set; }
        public Vector3 targetVelocity { get; set; }
        public Quaternion targetRotation { get; set; } = Quaternion.identity;
        public Vector3 targetAngularVelocity { get; set; }
        public JointProjectionMode projectionMode { get; set; }
        public float projectionDistance { get; set; } = 0.1f;
        public float projectionAngle { get; set; } = 180f;
        public bool configuredInWorldSpace { get; set; }
        public bool swapBodies { get; set; }
    }

    public partial struct JointLimits
    {
        public float min { get; set; }
        public float max { get; set; }
        public float bounciness { get; set; }
        public float bounceMinVelocity { get; set; }
        public float contactDistance { get; set; }
    }

    public partial struct JointDrive
    {
        public float positionSpring { get; set; }
        public float positionDamper { get; set; }
        public float maximumForce { get; set; }
    }

    public partial struct JointSpring
    {
        public float spring { get; set; }
        public float damper { get; set; }
        public float targetPosition { get; set; }
    }

    public partial struct JointMotor
    {
        public float targetVelocity { get; set; }
        public float force { get; set; }
        public bool freeSpin { get; set; }
    }

    public partial struct SoftJointLimit
    {
        public float limit { get; set; }
        public float bounciness { get; set; }
        public float contactDistance { get; set; }
    }

    public partial struct SoftJointLimitSpring
    {
        public float spring { get; set; }
        public float damper { get; set; }
    }

    public enum ConfigurableJointMotion
    {
        Locked,
        Limited,
        Free
    }

    public enum RotationDriveMode
    {
        XYAndZ,
        Slerp
    }

    public enum JointProjectionMode
    {
        None,
        PositionAndRotation,
        PositionOnly
    }
}
