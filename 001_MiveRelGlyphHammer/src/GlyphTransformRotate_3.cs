/*
 * Graph action that turns a Transform by separate x, y and z angles in degrees, in its own space
 * or in world space, then continues execution through the base GlyphOp. Execute requires an active
 * target socket and then reads each of the four optional inputs independently, so any unconnected
 * angle or Space keeps the value already stored in its local_ field.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(float), typeof(float), typeof(float), typeof(Space) })]
    [GlyphNode("Transform/Rotate", functionSignature = "Rotate (xAngle, yAngle, zAngle, relativeTo)")]
    public class GlyphTransformRotate_3 : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Angles are in degrees; a fresh field holds 0, which leaves that axis untouched.
        public float local_xAngle;
        [GlyphDataSocket(typeof(float), true, "xAngle", "local_xAngle")]
        public GlyphDataSocket xAngleSocket;
        public float local_yAngle;
        [GlyphDataSocket(typeof(float), true, "yAngle", "local_yAngle")]
        public GlyphDataSocket yAngleSocket;
        public float local_zAngle;
        [GlyphDataSocket(typeof(float), true, "zAngle", "local_zAngle")]
        public GlyphDataSocket zAngleSocket;
        // Holds Space.World, the enum's zero value, until a socket or serialized value supplies
        // Space.Self.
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
            if (xAngleSocket.isItemActive) { local_xAngle = xAngleSocket.GetData<float>();}
            if (yAngleSocket.isItemActive) { local_yAngle = yAngleSocket.GetData<float>();}
            if (zAngleSocket.isItemActive) { local_zAngle = zAngleSocket.GetData<float>();}
            if (relativeToSocket.isItemActive) { local_relativeTo = relativeToSocket.GetData<Space>();}
    
            
             // Unity applies z first, then x, then y, and adds the result to the current rotation;
             // for example angles (0, 0, 45) in Space.Self applied twice leave the object rolled
             // 90 degrees about its own z axis.
             _refTarget.Rotate(local_xAngle, local_yAngle, local_zAngle, local_relativeTo);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.Rotate(Float xAngle, Float yAngle, Float zAngle, Space relativeTo)\r\n\r\nApplies a rotation of zAngle degrees around the z axis, xAngle degrees around the x axis, and yAngle degrees around the y axis (in that order).\r\n\r\nxAngleDegrees to rotate around the X axis.\r\nyAngleDegrees to rotate around the Y axis.\r\nzAngleDegrees to rotate around the Z axis.\r\nrelativeToRotation is local to object or World.\r\n";
        }
        
    }
}
