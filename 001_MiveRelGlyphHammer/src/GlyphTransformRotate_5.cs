/*
 * Graph action that turns a Transform by an angle in degrees around an arbitrary axis, measured in
 * the object's own space or in world space, then continues execution through the base GlyphOp.
 * Execute requires the target socket and refreshes axis, angle and relativeTo from their sockets
 * only when each is active.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Vector3), typeof(float), typeof(Space) })]
    [GlyphNode("Transform/Rotate", functionSignature = "Rotate (axis, angle, relativeTo)")]
    public class GlyphTransformRotate_5 : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public Vector3 local_axis;
        [GlyphDataSocket(typeof(Vector3), true, "axis", "local_axis")]
        public GlyphDataSocket axisSocket;
        public float local_angle;
        [GlyphDataSocket(typeof(float), true, "angle", "local_angle")]
        public GlyphDataSocket angleSocket;
        // Starts as Space.World, the zero value of the enum, so the axis is read in world
        // coordinates unless Space.Self arrives.
        public Space local_relativeTo;
        [GlyphDataSocket(typeof(Space), true, "relativeTo", "local_relativeTo")]
        public GlyphDataSocket relativeToSocket;
        /*
        Properties
        */



        /*
        Methods
        */

        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();        
            if (axisSocket.isItemActive) { local_axis = axisSocket.GetData<Vector3>();}
            if (angleSocket.isItemActive) { local_angle = angleSocket.GetData<float>();}
            if (relativeToSocket.isItemActive) { local_relativeTo = relativeToSocket.GetData<Space>();}
    
            
             // The rotation is relative to the current one; for example axis (0, 1, 0) with angle
             // 30 turns the object a further 30 degrees about that axis on every execution.
             _refTarget.Rotate(local_axis, local_angle, local_relativeTo);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.Rotate(Vector3 axis, Float angle, Space relativeTo)\r\n\r\nRotates the object around axis by angle degrees.\r\n\r\naxisAxis to apply rotation to.\r\nangleDegrees to rotation to apply.\r\nrelativeToRotation is local to object or World.\r\n";
        }
        
    }
}
