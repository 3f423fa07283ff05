/*
 * Exposes properties of a Unity ConfigurableJoint as graph nodes. Each property has a reader node
 * deriving from GlyphNoOp, whose data-plug method fetches the joint and returns the property's
 * current value. Most properties also have a writer node deriving from GlyphOp, whose Execute
 * assigns a value to the joint and then returns whatever the base Execute returns. Both kinds take
 * the joint from a priority socket and throw GlyphInvalidDataException when that socket is
 * inactive. Writers keep the last value they saw in a public local_ field, so an inactive value
 * socket reapplies that field instead of failing.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// The reader and writer for one property share this GlyphNode path and differ only in
    /// functionSignature, here AngularXDrive_Get against AngularXDrive_Set on the writer class
    /// below.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.JointDrive))]
    [GlyphNode("Physics/ConfigurableJoint/AngularXDrive", functionSignature = "AngularXDrive_Get")]
    public class GlyphConfigurableJointAngularXDrive_Get : GlyphNoOp
    {
        /// <summary>
        /// Starts as null and is overwritten from the socket on every angularXDrive_GetData call,
        /// so it only ever holds the joint read most recently; nothing in this class reads it
        /// before that assignment.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularXDrive_Get

        [GlyphDataPlug(typeof(UnityEngine.JointDrive), "angularXDrive_GetData", true, "angularXDrive")]
        public GlyphDataPlug angularXDrivePlug;



        /// <summary>
        /// The plug attribute names this method by the string angularXDrive_GetData, so renaming
        /// the method means changing that string too. The return type is object, so the JointDrive
        /// struct read from the joint is boxed on the way out.
        /// </summary>
        public object angularXDrive_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // The throw comes before GetData, so an inactive joint socket ends the call here
                // instead of falling through to a joint left in _refTarget by an earlier call.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // The property is read from the live joint on each call. JointDrive is a struct, so
            // the caller gets a copy, and editing that copy does not change the joint; changing
            // the joint takes the writer node.
            return _refTarget.angularXDrive;
        }
        public override string GetTooltip()
        {
            // The verbatim string keeps its line breaks: the property name, a blank line, the
            // description, then trailing blank lines.
            var tooltip =
@"angularXDrive

Definition of how the joint's rotation will behave around its local X axis. Only used if Rotation Drive Mode is Swing & Twist.

";
            return tooltip;
        }

        
    }


    // SET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.JointDrive))]
    [GlyphNode("Physics/ConfigurableJoint/AngularXDrive", functionSignature = "AngularXDrive_Set")]
    public class GlyphConfigurableJointAngularXDrive : GlyphOp
    {
        /// <summary>
        /// Null until Execute first runs; afterwards it holds the joint that the last Execute wrote
        /// to.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket( typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularXDrive

        public UnityEngine.JointDrive local_angularXDrive = default(UnityEngine.JointDrive);

        /// <summary>
        /// Optional value input: when it is inactive, Execute does not throw but writes whatever
        /// local_angularXDrive already holds.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.JointDrive), true, "angularXDrive")]        
        public GlyphDataSocket angularXDriveSocket;




        // EXECUTE

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // The joint socket is checked first, so an inactive target aborts before the value
                // socket is read and before anything on the joint changes.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Refreshed on every run, so wiring a different joint into the socket takes effect on
            // the next Execute.
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();



            // get the data
            if (angularXDriveSocket.isItemActive == true)
            {
                // Only an active socket replaces the stored value. On a fresh node with the socket
                // inactive, the joint receives default(JointDrive), with spring, damper and
                // maximum force all zero. If one run supplies a drive with spring 50 and a later
                // run has the socket inactive, the later run writes the same spring 50 again.
                local_angularXDrive = angularXDriveSocket.GetData<UnityEngine.JointDrive>();
            }



            // no navigation or values on this glyph, do your data behavior
            _refTarget.angularXDrive = local_angularXDrive;




            // no "reciprocate", so just do this.

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // The same text as the reader's tooltip, so both nodes for this property describe it
            // identically.
            var tooltip =
@"angularXDrive

Definition of how the joint's rotation will behave around its local X axis. Only used if Rotation Drive Mode is Swing & Twist.

";
            return tooltip;
        }

        
    }




    // plug GET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.SoftJointLimitSpring))]
    [GlyphNode("Physics/ConfigurableJoint/AngularXLimitSpring", functionSignature = "AngularXLimitSpring_Get")]
    public class GlyphConfigurableJointAngularXLimitSpring_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the joint from the latest angularXLimitSpring_GetData call; it has no other writer
        /// in this class.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularXLimitSpring_Get

        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimitSpring), "angularXLimitSpring_GetData", true, "angularXLimitSpring")]
        public GlyphDataPlug angularXLimitSpringPlug;



        /// <summary>
        /// Follows the same steps as the other readers: check the socket, fetch the joint, read one
        /// property. The plug attribute names this method by its string, and the
        /// SoftJointLimitSpring result is boxed as object.
        /// </summary>
        public object angularXLimitSpring_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // An inactive joint socket throws here rather than returning a default spring.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // The returned SoftJointLimitSpring is a struct copy, so changing its spring or damper
            // does not alter the joint.
            return _refTarget.angularXLimitSpring;
        }



        public override string GetTooltip()
        {
            // Returns fixed text; nothing in it depends on the joint or on socket state.
            var tooltip =
@"angularXLimitSpring

The configuration of the spring attached to the angular X limit of the joint.

";
            return tooltip;
        }

        
    }


    // SET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.SoftJointLimitSpring))]
    [GlyphNode("Physics/ConfigurableJoint/AngularXLimitSpring", functionSignature = "AngularXLimitSpring_Set")]
    public class GlyphConfigurableJointAngularXLimitSpring : GlyphOp
    {
        /// <summary>
        /// Overwritten by each Execute before it is used, so a joint cached here from an earlier
        /// run never receives a write on its own.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket( typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularXLimitSpring

        public UnityEngine.SoftJointLimitSpring local_angularXLimitSpring = default(UnityEngine.SoftJointLimitSpring);

        /// <summary>
        /// When this socket is inactive, Execute writes local_angularXLimitSpring unchanged instead
        /// of reporting missing data.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimitSpring), true, "angularXLimitSpring")]        
        public GlyphDataSocket angularXLimitSpringSocket;




        // EXECUTE

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // Validation happens before any read or write, so a failed run leaves the joint as
                // it was.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();



            // get the data
            if (angularXLimitSpringSocket.isItemActive == true)
            {
                // Stored in the field so later runs with an inactive socket reapply it. For
                // example, a run that supplies spring 10 and damper 2 leaves those numbers in the
                // field, and the next run without input assigns spring 10 and damper 2 again.
                local_angularXLimitSpring = angularXLimitSpringSocket.GetData<UnityEngine.SoftJointLimitSpring>();
            }



            // no navigation or values on this glyph, do your data behavior
            _refTarget.angularXLimitSpring = local_angularXLimitSpring;




            // no "reciprocate", so just do this.

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Shares its wording with the reader above.
            var tooltip =
@"angularXLimitSpring

The configuration of the spring attached to the angular X limit of the joint.

";
            return tooltip;
        }

        
    }




    // plug GET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.ConfigurableJointMotion))]
    [GlyphNode("Physics/ConfigurableJoint/AngularXMotion", functionSignature = "AngularXMotion_Get")]
    public class GlyphConfigurableJointAngularXMotion_Get : GlyphNoOp
    {
        /// <summary>
        /// Only set inside angularXMotion_GetData, right after the socket check passes.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularXMotion_Get

        [GlyphDataPlug(typeof(UnityEngine.ConfigurableJointMotion), "angularXMotion_GetData", true, "angularXMotion")]
        public GlyphDataPlug angularXMotionPlug;



        /// <summary>
        /// The ConfigurableJointMotion enum value is boxed into the object result, and the plug
        /// attribute finds this method by the string angularXMotion_GetData.
        /// </summary>
        public object angularXMotion_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // An inactive joint socket raises this exception instead of returning an enum
                // member the joint does not hold.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // Reads the joint's current X-axis motion setting each time the plug asks for data.
            return _refTarget.angularXMotion;
        }
        public override string GetTooltip()
        {
            // The description mentions Free, Locked and Limited, the motion modes this property
            // takes.
            var tooltip =
@"angularXMotion

Allow rotation around the X axis to be Free, completely Locked, or Limited according to Low and High Angular XLimit.

";
            return tooltip;
        }

        
    }


    // SET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.ConfigurableJointMotion))]
    [GlyphNode("Physics/ConfigurableJoint/AngularXMotion", functionSignature = "AngularXMotion_Set")]
    public class GlyphConfigurableJointAngularXMotion : GlyphOp
    {
        /// <summary>
        /// Holds the joint written by the last Execute; it is replaced before each write.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket( typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularXMotion

        public UnityEngine.ConfigurableJointMotion local_angularXMotion = default(UnityEngine.ConfigurableJointMotion);

        /// <summary>
        /// Besides type, flag and label, this socket's attribute also passes the name
        /// local_angularXMotion, the field Execute falls back to; the drive, spring and limit
        /// sockets in this file pass no such name.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJointMotion), true, "angularXMotion", "local_angularXMotion")]        
        public GlyphDataSocket angularXMotionSocket;




        // EXECUTE

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // An inactive joint socket stops the run here, so neither the enum field nor the
                // joint is touched.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Fetched fresh on each run, like every other writer in the file.
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();



            // get the data
            if (angularXMotionSocket.isItemActive == true)
            {
                // With the socket inactive the field keeps its value; on a node that never
                // received one, that is default(ConfigurableJointMotion), the enum's zero member,
                // which is then written to the joint.
                local_angularXMotion = angularXMotionSocket.GetData<UnityEngine.ConfigurableJointMotion>();
            }



            // no navigation or values on this glyph, do your data behavior
            _refTarget.angularXMotion = local_angularXMotion;




            // no "reciprocate", so just do this.

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Matches the reader's tooltip text exactly.
            var tooltip =
@"angularXMotion

Allow rotation around the X axis to be Free, completely Locked, or Limited according to Low and High Angular XLimit.

";
            return tooltip;
        }

        
    }




    // plug GET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.SoftJointLimit))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYLimit", functionSignature = "AngularYLimit_Get")]
    public class GlyphConfigurableJointAngularYLimit_Get : GlyphNoOp
    {
        /// <summary>
        /// Replaced on every angularYLimit_GetData call before the property is read.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYLimit_Get

        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimit), "angularYLimit_GetData", true, "angularYLimit")]
        public GlyphDataPlug angularYLimitPlug;



        /// <summary>
        /// The SoftJointLimit struct comes back boxed as object; the plug attribute refers to this
        /// method by name.
        /// </summary>
        public object angularYLimit_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // Raised before any joint is read, so the caller never gets a limit from a joint
                // left over from an earlier call.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // The returned SoftJointLimit is a copy; changing its limit value does not reach the
            // joint.
            return _refTarget.angularYLimit;
        }
        public override string GetTooltip()
        {
            // Returns a fixed string built from the property name and its description.
            var tooltip =
@"angularYLimit

Boundary defining rotation restriction, based on delta from original rotation.

";
            return tooltip;
        }

        
    }


    // SET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.SoftJointLimit))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYLimit", functionSignature = "AngularYLimit_Set")]
    public class GlyphConfigurableJointAngularYLimit : GlyphOp
    {
        /// <summary>
        /// Holds the target of the last Execute; nothing reads it between runs.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket( typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYLimit

        public UnityEngine.SoftJointLimit local_angularYLimit = default(UnityEngine.SoftJointLimit);

        /// <summary>
        /// An inactive socket means Execute reuses local_angularYLimit, which on a fresh node is a
        /// SoftJointLimit with every field zero.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "angularYLimit")]        
        public GlyphDataSocket angularYLimitSocket;




        // EXECUTE

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // Checked before the value socket, so a missing joint throws even when a limit
                // value is connected.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();



            // get the data
            if (angularYLimitSocket.isItemActive == true)
            {
                // Only an active socket updates the field. If one run supplies a limit of 30 and
                // the next has the socket inactive, the second run writes 30 again instead of
                // clearing the limit.
                local_angularYLimit = angularYLimitSocket.GetData<UnityEngine.SoftJointLimit>();
            }



            // no navigation or values on this glyph, do your data behavior
            _refTarget.angularYLimit = local_angularYLimit;




            // no "reciprocate", so just do this.

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Same wording as the reader for this property.
            var tooltip =
@"angularYLimit

Boundary defining rotation restriction, based on delta from original rotation.

";
            return tooltip;
        }

        
    }




    // plug GET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.ConfigurableJointMotion))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYMotion", functionSignature = "AngularYMotion_Get")]
    public class GlyphConfigurableJointAngularYMotion_Get : GlyphNoOp
    {
        /// <summary>
        /// Set from the socket on each angularYMotion_GetData call and not read anywhere else in
        /// this class.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYMotion_Get

        [GlyphDataPlug(typeof(UnityEngine.ConfigurableJointMotion), "angularYMotion_GetData", true, "angularYMotion")]
        public GlyphDataPlug angularYMotionPlug;



        /// <summary>
        /// Returns the Y-axis motion enum boxed as object; the plug attribute locates this method
        /// by the string angularYMotion_GetData.
        /// </summary>
        public object angularYMotion_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // This check mirrors the other readers: an inactive joint socket throws before
                // GetData runs.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // Reads the current setting from the joint rather than a cached value, so changes made
            // by a writer show up on the next read.
            return _refTarget.angularYMotion;
        }
        public override string GetTooltip()
        {
            // The text refers to Angular YLimit, which the AngularYLimit nodes above read and
            // write.
            var tooltip =
@"angularYMotion

Allow rotation around the Y axis to be Free, completely Locked, or Limited according to Angular YLimit.

";
            return tooltip;
        }

        
    }


    // SET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.ConfigurableJointMotion))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYMotion", functionSignature = "AngularYMotion_Set")]
    public class GlyphConfigurableJointAngularYMotion : GlyphOp
    {
        /// <summary>
        /// Overwritten at the start of each successful Execute.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket( typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYMotion

        public UnityEngine.ConfigurableJointMotion local_angularYMotion = default(UnityEngine.ConfigurableJointMotion);

        /// <summary>
        /// Like the X-motion socket, this attribute also names its fallback field,
        /// local_angularYMotion.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJointMotion), true, "angularYMotion", "local_angularYMotion")]        
        public GlyphDataSocket angularYMotionSocket;




        // EXECUTE

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // Thrown before the value socket is consulted, so a missing joint is reported even
                // if the motion value is connected.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();



            // get the data
            if (angularYMotionSocket.isItemActive == true)
            {
                // Without an active socket the field's last value, or the enum's zero member on a
                // fresh node, is what the joint receives.
                local_angularYMotion = angularYMotionSocket.GetData<UnityEngine.ConfigurableJointMotion>();
            }



            // no navigation or values on this glyph, do your data behavior
            _refTarget.angularYMotion = local_angularYMotion;




            // no "reciprocate", so just do this.

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Identical to the Y-motion reader's tooltip.
            var tooltip =
@"angularYMotion

Allow rotation around the Y axis to be Free, completely Locked, or Limited according to Angular YLimit.

";
            return tooltip;
        }

        
    }




    // plug GET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.JointDrive))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYZDrive", functionSignature = "AngularYZDrive_Get")]
    public class GlyphConfigurableJointAngularYZDrive_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the joint fetched by the most recent angularYZDrive_GetData call.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYZDrive_Get

        [GlyphDataPlug(typeof(UnityEngine.JointDrive), "angularYZDrive_GetData", true, "angularYZDrive")]
        public GlyphDataPlug angularYZDrivePlug;



        /// <summary>
        /// Same sequence as the X drive reader, but it reads the drive that covers the Y and Z axes
        /// together.
        /// </summary>
        public object angularYZDrive_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // An inactive joint socket throws here, before any read.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // Yields a boxed copy of the JointDrive struct; editing that copy leaves the joint
            // unchanged.
            return _refTarget.angularYZDrive;
        }
        public override string GetTooltip()
        {
            // The description ties this drive to the Swing & Twist rotation drive mode, as the X
            // drive tooltip does.
            var tooltip =
@"angularYZDrive

Definition of how the joint's rotation will behave around its local Y and Z axes. Only used if Rotation Drive Mode is Swing & Twist.

";
            return tooltip;
        }

        
    }


    // SET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint), typeof(UnityEngine.JointDrive))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYZDrive", functionSignature = "AngularYZDrive_Set")]
    public class GlyphConfigurableJointAngularYZDrive : GlyphOp
    {
        /// <summary>
        /// Replaced with the socket's joint on every Execute before the drive is assigned.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket( typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYZDrive

        public UnityEngine.JointDrive local_angularYZDrive = default(UnityEngine.JointDrive);

        /// <summary>
        /// When inactive, Execute falls back to local_angularYZDrive instead of throwing.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.JointDrive), true, "angularYZDrive")]        
        public GlyphDataSocket angularYZDriveSocket;




        // EXECUTE

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // The joint is validated before the drive value, so a failing run writes nothing.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();



            // get the data
            if (angularYZDriveSocket.isItemActive == true)
            {
                // Stored so that later runs with an inactive socket reapply it; a fresh node with
                // no input writes a drive whose spring, damper and maximum force are all zero.
                local_angularYZDrive = angularYZDriveSocket.GetData<UnityEngine.JointDrive>();
            }



            // no navigation or values on this glyph, do your data behavior
            _refTarget.angularYZDrive = local_angularYZDrive;




            // no "reciprocate", so just do this.

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Shares its text with the YZ drive reader.
            var tooltip =
@"angularYZDrive

Definition of how the joint's rotation will behave around its local Y and Z axes. Only used if Rotation Drive Mode is Swing & Twist.

";
            return tooltip;
        }

        
    }




    // plug GET

    [GlyphSupportsPlug(typeof(UnityEngine.ConfigurableJoint))]
    [GlyphSupportsSocket(typeof(UnityEngine.SoftJointLimitSpring))]
    [GlyphNode("Physics/ConfigurableJoint/AngularYZLimitSpring", functionSignature = "AngularYZLimitSpring_Get")]
    public class GlyphConfigurableJointAngularYZLimitSpring_Get : GlyphNoOp
    {
        /// <summary>
        /// Set only after the socket check in angularYZLimitSpring_GetData passes.
        /// </summary>
        public UnityEngine.ConfigurableJoint _refTarget = default(UnityEngine.ConfigurableJoint);

        //_refTarget

        [GlyphDataSocket(typeof(UnityEngine.ConfigurableJoint), true, "ConfigurableJoint", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        //angularYZLimitSpring_Get

        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimitSpring), "angularYZLimitSpring_GetData", true, "angularYZLimitSpring")]
        public GlyphDataPlug angularYZLimitSpringPlug;



        /// <summary>
        /// Returns the SoftJointLimitSpring for the Y and Z limits, boxed as object; the plug
        /// attribute names this method by its string.
        /// </summary>
        public object angularYZLimitSpring_GetData()
        {

            // validate the data
            if (_refTargetSocket.isItemActive == false)
            {
                // An inactive joint socket ends the call here with GlyphInvalidDataException.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // get the data
            _refTarget = _refTargetSocket.GetData<UnityEngine.ConfigurableJoint>();


            // A struct copy of the joint's current spring settings, read fresh on each call.
            return _refTarget.angularYZLimitSpring;
        }



        public override string GetTooltip()
        {
            // Returns fixed text naming the property and describing the spring on the Y and Z
            // angular limits.
            var tooltip =
@"angularYZLimitSpring

The configuration of the spring attached to the angular Y and angular Z limits of the joint.

";
            return tooltip;
        }

        
    }


}
