/*
 * Exposes properties of Unity's ConfigurableJoint to a node graph as pairs of node classes: a
 * reader derived from GlyphNoOp that publishes the joint's current value through a data plug, and
 * a writer derived from GlyphOp that assigns a value when executed. Both kinds first require their
 * joint socket to be active and throw GlyphInvalidDataException carrying that socket otherwise,
 * then fetch the joint with GetData and cache it in _refTarget. A writer takes its value from its
 * value socket when that socket is active and otherwise reuses whatever its local_ field already
 * holds, so that field carries state from one run to the next. Projection distance appears only as
 * a writer.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Writer node for the joint's projection distance. It declares plug support for the joint and
    /// float types, but unlike the reader classes in this file it carries no GlyphSupportsSocket
    /// attribute.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(float)})]
    [GlyphNode ("Physics/ConfigurableJoint/ProjectionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProjectionDistance_Set")]
    public class GlyphConfigurableJointProjectionDistance : GlyphOp {
        // Holds the joint resolved by the latest Execute; Execute assigns it before reading it, so
        // a joint left over from an earlier run is never used by this class.
        public UnityEngine.ConfigurableJoint _refTarget;

        // Required input naming the joint to modify; if it is inactive Execute throws before
        // anything else happens.
        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback value, named by string in the socket attribute below. It keeps the last value
        // read from the socket: if one run receives 0.05 and the socket is then disconnected, the
        // next run writes 0.05 again. If nothing was ever read or assigned, the float default 0 is
        // written.
        public float local_projectionDistance;

        [GlyphDataSocket(typeof(float), true, "projectionDistance", "local_projectionDistance", false, true, false)]
        public GlyphDataSocket projectionDistanceSocket;

        // The order is fixed: the joint is validated and fetched before the value socket is read,
        // so an inactive joint socket throws without changing local_projectionDistance.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                // The exception carries the offending socket, and the joint is left untouched
                // because no assignment has run yet.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            // An inactive value socket is not an error; the stored local value is used instead.
            if (projectionDistanceSocket.isItemActive) {
                local_projectionDistance = projectionDistanceSocket.GetData<float>();
            }
            {
                // The braces only open a scope and declare nothing; the value goes straight onto
                // the live joint component.
                _refTarget.projectionDistance = local_projectionDistance;
            }
            // After the write, control continues through GlyphOp's own Execute, and its plugs are
            // returned unchanged as this node's outgoing plugs.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            // Text shown for this node: the property name first, then a blank line, then the
            // description.
            return "projectionDistance\r\n\r\nSet the linear tolerance threshold for projection.\n\nIf the joint separates by more than this distance along its locked degrees of freedom, the solver\nwill move the bodies to close the distance.\n\nSetting a very small tolerance may result in simulation jitter or other artifacts.\n\nSometimes it is not possible to project (for example when the joints form a cycle).\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node for the joint's projection mode. It overrides no Execute; its only output is
    /// projectionModePlug, whose attribute refers to projectionMode_GetData by a string name, so
    /// that string and the method name have to be kept in step by hand.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.JointProjectionMode) })]
    [GlyphNode ("Physics/ConfigurableJoint/ProjectionMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProjectionMode_Get")]
    public class GlyphConfigurableJointProjectionMode_Get : GlyphNoOp {
        // Overwritten on every call to projectionMode_GetData and read only within that call.
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.JointProjectionMode), "projectionMode_GetData", true, "projectionMode", false, false)]
        public GlyphDataPlug projectionModePlug;

        // Resolves the joint from the socket on each call instead of relying on _refTarget from an
        // earlier call.
        public object projectionMode_GetData() {
            if (!_refTargetSocket.isItemActive) {
                // Same guard as the writers: an inactive joint socket throws before the property
                // is read.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            // JointProjectionMode is an enum, so returning it as object boxes a copy of the
            // current mode.
            return _refTarget.projectionMode;
        }

        public override string GetTooltip() {
            return "projectionMode\r\n\r\nBrings violated constraints back into alignment even when the solver fails. Projection is not a physical process and does not preserve momentum or respect collision geometry. It is best avoided if practical, but can be useful in improving simulation quality where joint separation results in unacceptable artifacts.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer counterpart to the reader above. Both use the node path
    /// Physics/ConfigurableJoint/ProjectionMode and differ in their functionSignature,
    /// ProjectionMode_Get against ProjectionMode_Set.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.JointProjectionMode)})]
    [GlyphNode ("Physics/ConfigurableJoint/ProjectionMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProjectionMode_Set")]
    public class GlyphConfigurableJointProjectionMode : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback mode used when the socket is inactive. An enum field that was never assigned
        // holds the member whose underlying value is 0, and that member is what gets written until
        // a socket value arrives.
        public UnityEngine.JointProjectionMode local_projectionMode;

        [GlyphDataSocket(typeof(UnityEngine.JointProjectionMode), true, "projectionMode", "local_projectionMode", false, true, false)]
        public GlyphDataSocket projectionModeSocket;

        // Joint first, then mode: a failing joint check leaves local_projectionMode as it was.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (projectionModeSocket.isItemActive) {
                // Read happens only on an active socket; the fetched mode also replaces the
                // fallback for later runs.
                local_projectionMode = projectionModeSocket.GetData<UnityEngine.JointProjectionMode>();
            }
            {
                // Assigns the mode directly on the joint; nothing here checks or converts the enum
                // value.
                _refTarget.projectionMode = local_projectionMode;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "projectionMode\r\n\r\nBrings violated constraints back into alignment even when the solver fails. Projection is not a physical process and does not preserve momentum or respect collision geometry. It is best avoided if practical, but can be useful in improving simulation quality where joint separation results in unacceptable artifacts.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the mode that chooses between the X &amp; YZ drives and the slerp drive.
    /// According to the slerp nodes' tooltip, slerpDrive only takes effect in the Slerp Only mode,
    /// so a graph can read this value to check that condition.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.RotationDriveMode) })]
    [GlyphNode ("Physics/ConfigurableJoint/RotationDriveMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RotationDriveMode_Get")]
    public class GlyphConfigurableJointRotationDriveMode_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.RotationDriveMode), "rotationDriveMode_GetData", true, "rotationDriveMode", false, false)]
        public GlyphDataPlug rotationDriveModePlug;

        // Fetches the joint again on each call and returns the enum boxed as object.
        public object rotationDriveMode_GetData() {
            if (!_refTargetSocket.isItemActive) {
                // The joint socket must be active; otherwise the call throws and no value is
                // produced.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            return _refTarget.rotationDriveMode;
        }

        public override string GetTooltip() {
            return "rotationDriveMode\r\n\r\nControl the object's rotation with either X & YZ or Slerp Drive by itself.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the rotation drive mode. Writing a mode here is what lets a value from the
    /// slerpDrive writer take effect, as that node's tooltip states.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.RotationDriveMode)})]
    [GlyphNode ("Physics/ConfigurableJoint/RotationDriveMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RotationDriveMode_Set")]
    public class GlyphConfigurableJointRotationDriveMode : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback mode, kept between runs. Before any socket value has been read, it holds the
        // enum member with underlying value 0.
        public UnityEngine.RotationDriveMode local_rotationDriveMode;

        [GlyphDataSocket(typeof(UnityEngine.RotationDriveMode), true, "rotationDriveMode", "local_rotationDriveMode", false, true, false)]
        public GlyphDataSocket rotationDriveModeSocket;

        // Validates and caches the joint, then picks the mode from the socket or from the stored
        // fallback, then writes it.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (rotationDriveModeSocket.isItemActive) {
                // This replaces the stored fallback, so later runs with the socket inactive reuse
                // this mode.
                local_rotationDriveMode = rotationDriveModeSocket.GetData<UnityEngine.RotationDriveMode>();
            }
            {
                _refTarget.rotationDriveMode = local_rotationDriveMode;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "rotationDriveMode\r\n\r\nControl the object's rotation with either X & YZ or Slerp Drive by itself.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the joint's secondary axis as a Vector3.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode ("Physics/ConfigurableJoint/SecondaryAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SecondaryAxis_Get")]
    public class GlyphConfigurableJointSecondaryAxis_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "secondaryAxis_GetData", true, "secondaryAxis", false, false)]
        public GlyphDataPlug secondaryAxisPlug;

        // Reads the joint's secondaryAxis fresh on each call after checking the joint socket.
        public object secondaryAxis_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            // Vector3 is a struct, so the boxed result is a copy; changing it downstream does not
            // move the joint's axis unless the value goes back through the writer node.
            return _refTarget.secondaryAxis;
        }

        public override string GetTooltip() {
            return "secondaryAxis\r\n\r\nThe joint's secondary axis.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the secondary axis; the whole Vector3 is replaced in one assignment.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.Vector3)})]
    [GlyphNode ("Physics/ConfigurableJoint/SecondaryAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SecondaryAxis_Set")]
    public class GlyphConfigurableJointSecondaryAxis : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback axis. A field that was never assigned is the zero vector (0,0,0), and that is
        // what Execute writes if the socket has never supplied an axis.
        public UnityEngine.Vector3 local_secondaryAxis;

        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "secondaryAxis", "local_secondaryAxis", false, true, false)]
        public GlyphDataSocket secondaryAxisSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The joint must resolve first; only then is the axis socket consulted.
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (secondaryAxisSocket.isItemActive) {
                local_secondaryAxis = secondaryAxisSocket.GetData<UnityEngine.Vector3>();
            }
            {
                // Assigns the vector as given; nothing here normalizes it or checks it against the
                // primary axis.
                _refTarget.secondaryAxis = local_secondaryAxis;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "secondaryAxis\r\n\r\nThe joint's secondary axis.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the complete slerp JointDrive, so spring, damper and force limit reach the graph
    /// together as one value.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.JointDrive) })]
    [GlyphNode ("Physics/ConfigurableJoint/SlerpDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SlerpDrive_Get")]
    public class GlyphConfigurableJointSlerpDrive_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.JointDrive), "slerpDrive_GetData", true, "slerpDrive", false, false)]
        public GlyphDataPlug slerpDrivePlug;

        // Each call checks the joint socket and then reads slerpDrive from the resolved joint.
        public object slerpDrive_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            // slerpDrive is a struct-typed property, so this returns a boxed copy; editing a field
            // of that copy leaves the joint unchanged until the edited drive is written back
            // through the writer node.
            return _refTarget.slerpDrive;
        }

        public override string GetTooltip() {
            return "slerpDrive\r\n\r\nDefinition of how the joint's rotation will behave around all local axes. Only used if Rotation Drive Mode is Slerp Only.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the slerp drive. The whole struct is replaced at once, so a change to one field
    /// must be built into a complete JointDrive before it reaches the socket.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.JointDrive)})]
    [GlyphNode ("Physics/ConfigurableJoint/SlerpDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SlerpDrive_Set")]
    public class GlyphConfigurableJointSlerpDrive : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback drive. A JointDrive that was never assigned has every field at zero, and that
        // is what gets written if the socket has never supplied one.
        public UnityEngine.JointDrive local_slerpDrive;

        [GlyphDataSocket(typeof(UnityEngine.JointDrive), true, "slerpDrive", (string)null, false, true, false)]
        public GlyphDataSocket slerpDriveSocket;

        // Same sequence as the other writers: guard the joint, cache it, take the drive from the
        // socket if active, assign it, then defer to GlyphOp.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (slerpDriveSocket.isItemActive) {
                // Overwrites the fallback as well, so the last drive received persists into later
                // runs.
                local_slerpDrive = slerpDriveSocket.GetData<UnityEngine.JointDrive>();
            }
            {
                // The new drive reaches the joint in this single assignment; no field is merged
                // with the joint's previous drive.
                _refTarget.slerpDrive = local_slerpDrive;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "slerpDrive\r\n\r\nDefinition of how the joint's rotation will behave around all local axes. Only used if Rotation Drive Mode is Slerp Only.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the swapBodies flag, which reverses which connected rigidbody the joint treats as
    /// its own.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNode ("Physics/ConfigurableJoint/SwapBodies", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SwapBodies_Get")]
    public class GlyphConfigurableJointSwapBodies_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "swapBodies_GetData", true, "swapBodies", false, false)]
        public GlyphDataPlug swapBodiesPlug;

        // Returns the flag boxed as object after the joint guard passes.
        public object swapBodies_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            return _refTarget.swapBodies;
        }

        public override string GetTooltip() {
            return "swapBodies\r\n\r\nIf enabled, the two connected rigidbodies will be swapped, as if the joint was attached to the other body.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the swapBodies flag.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(bool)})]
    [GlyphNode ("Physics/ConfigurableJoint/SwapBodies", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SwapBodies_Set")]
    public class GlyphConfigurableJointSwapBodies : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback flag. It is false until the socket has supplied a value or something else
        // assigns it, and it then keeps the last value received.
        public bool local_swapBodies;

        [GlyphDataSocket(typeof(bool), true, "swapBodies", "local_swapBodies", false, true, false)]
        public GlyphDataSocket swapBodiesSocket;

        // If the joint socket is inactive, this throws before the flag socket is read, so
        // local_swapBodies keeps its previous value.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (swapBodiesSocket.isItemActive) {
                local_swapBodies = swapBodiesSocket.GetData<bool>();
            }
            {
                // Sets the flag on the joint whether or not it already held that value.
                _refTarget.swapBodies = local_swapBodies;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "swapBodies\r\n\r\nIf enabled, the two connected rigidbodies will be swapped, as if the joint was attached to the other body.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the joint's target angular velocity, a Vector3.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode ("Physics/ConfigurableJoint/TargetAngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetAngularVelocity_Get")]
    public class GlyphConfigurableJointTargetAngularVelocity_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "targetAngularVelocity_GetData", true, "targetAngularVelocity", false, false)]
        public GlyphDataPlug targetAngularVelocityPlug;

        // The joint is resolved anew on each call, and the returned vector is a boxed copy.
        public object targetAngularVelocity_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            return _refTarget.targetAngularVelocity;
        }

        public override string GetTooltip() {
            return "targetAngularVelocity\r\n\r\nThis is a Vector3. It defines the desired angular velocity that the joint should rotate into.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the target angular velocity.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.Vector3)})]
    [GlyphNode ("Physics/ConfigurableJoint/TargetAngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetAngularVelocity_Set")]
    public class GlyphConfigurableJointTargetAngularVelocity : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback vector. It is (0,0,0) until a value has been read from the socket, and
        // afterwards it keeps the last vector received.
        public UnityEngine.Vector3 local_targetAngularVelocity;

        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "targetAngularVelocity", "local_targetAngularVelocity", false, true, false)]
        public GlyphDataSocket targetAngularVelocitySocket;

        // Joint check, then the optional socket read, then the assignment; an exception at the
        // first step skips the rest.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (targetAngularVelocitySocket.isItemActive) {
                local_targetAngularVelocity = targetAngularVelocitySocket.GetData<UnityEngine.Vector3>();
            }
            {
                // Writes all three components at once with whatever vector was chosen above.
                _refTarget.targetAngularVelocity = local_targetAngularVelocity;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "targetAngularVelocity\r\n\r\nThis is a Vector3. It defines the desired angular velocity that the joint should rotate into.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the joint's target position as a Vector3.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode ("Physics/ConfigurableJoint/TargetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetPosition_Get")]
    public class GlyphConfigurableJointTargetPosition_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "targetPosition_GetData", true, "targetPosition", false, false)]
        public GlyphDataPlug targetPositionPlug;

        // Checks the joint socket, resolves the joint, and returns its targetPosition boxed.
        public object targetPosition_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            return _refTarget.targetPosition;
        }

        public override string GetTooltip() {
            return "targetPosition\r\n\r\nThe desired position that the joint should move into.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the target position, sharing its node path with the reader above.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.Vector3)})]
    [GlyphNode ("Physics/ConfigurableJoint/TargetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetPosition_Set")]
    public class GlyphConfigurableJointTargetPosition : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback position, zero vector until set. A value read once from the socket stays here
        // and is written again on later runs where the socket is inactive.
        public UnityEngine.Vector3 local_targetPosition;

        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "targetPosition", "local_targetPosition", false, true, false)]
        public GlyphDataSocket targetPositionSocket;

        // Validates and caches the joint before the value socket is touched.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (targetPositionSocket.isItemActive) {
                local_targetPosition = targetPositionSocket.GetData<UnityEngine.Vector3>();
            }
            {
                // The chosen vector is assigned as given; no clamping or conversion happens here.
                _refTarget.targetPosition = local_targetPosition;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "targetPosition\r\n\r\nThe desired position that the joint should move into.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the joint's target rotation as a Quaternion.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Quaternion) })]
    [GlyphNode ("Physics/ConfigurableJoint/TargetRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetRotation_Get")]
    public class GlyphConfigurableJointTargetRotation_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Quaternion), "targetRotation_GetData", true, "targetRotation", false, false)]
        public GlyphDataPlug targetRotationPlug;

        // Resolves the joint on each call and returns its target rotation.
        public object targetRotation_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            // Quaternion is a struct, so the caller receives a boxed copy, not a handle to the
            // joint's rotation.
            return _refTarget.targetRotation;
        }

        public override string GetTooltip() {
            return "targetRotation\r\n\r\nThis is a Quaternion. It defines the desired rotation that the joint should rotate into.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the target rotation.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.Quaternion)})]
    [GlyphNode ("Physics/ConfigurableJoint/TargetRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetRotation_Set")]
    public class GlyphConfigurableJointTargetRotation : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback rotation. A Quaternion field that was never assigned is default(Quaternion),
        // with all four components 0, not Quaternion.identity (0,0,0,1); that all-zero value is
        // what gets written if the socket has never been active.
        public UnityEngine.Quaternion local_targetRotation;

        [GlyphDataSocket(typeof(UnityEngine.Quaternion), true, "targetRotation", "local_targetRotation", false, true, false)]
        public GlyphDataSocket targetRotationSocket;

        // Same guard-then-read-then-write order; the socket value, when present, also becomes the
        // new fallback.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (targetRotationSocket.isItemActive) {
                local_targetRotation = targetRotationSocket.GetData<UnityEngine.Quaternion>();
            }
            {
                // Assigns the quaternion directly; nothing here normalizes it.
                _refTarget.targetRotation = local_targetRotation;
            }
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "targetRotation\r\n\r\nThis is a Quaternion. It defines the desired rotation that the joint should rotate into.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for the joint's target linear velocity as a Vector3.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode ("Physics/ConfigurableJoint/TargetVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetVelocity_Get")]
    public class GlyphConfigurableJointTargetVelocity_Get : GlyphNoOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "targetVelocity_GetData", true, "targetVelocity", false, false)]
        public GlyphDataPlug targetVelocityPlug;

        // Guarded like every other reader in this file and returns a boxed copy of targetVelocity.
        public object targetVelocity_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            return _refTarget.targetVelocity;
        }

        public override string GetTooltip() {
            return "targetVelocity\r\n\r\nThe desired velocity that the joint should move along.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for the target linear velocity.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.Vector3)})]
    [GlyphNode ("Physics/ConfigurableJoint/TargetVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetVelocity_Set")]
    public class GlyphConfigurableJointTargetVelocity : GlyphOp {
        public UnityEngine.ConfigurableJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Fallback velocity. It is (0,0,0) until the socket has supplied one, then it keeps the
        // last vector received, so a later inactive socket re-applies that velocity.
        public UnityEngine.Vector3 local_targetVelocity;

        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "targetVelocity", "local_targetVelocity", false, true, false)]
        public GlyphDataSocket targetVelocitySocket;

        // An inactive joint socket throws before the velocity socket is read; an inactive velocity
        // socket falls back to local_targetVelocity.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();
            if (targetVelocitySocket.isItemActive) {
                local_targetVelocity = targetVelocitySocket.GetData<UnityEngine.Vector3>();
            }
            {
                // Applies the chosen velocity to the joint in a single assignment.
                _refTarget.targetVelocity = local_targetVelocity;
            }
            // Returns whatever GlyphOp's Execute produces once the joint has been updated.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "targetVelocity\r\n\r\nThe desired velocity that the joint should move along.\r\n\r\n";
        }
    }

}
