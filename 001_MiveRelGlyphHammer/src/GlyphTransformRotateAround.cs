/*
 * Graph action that orbits a Transform about a world-space line: it turns the object by an angle
 * in degrees around an axis passing through a point, changing both its position and its rotation,
 * then continues execution through the base GlyphOp. Execute requires the target socket and fills
 * point, axis and angle from their sockets one by one, each only when active.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Vector3), typeof(Vector3), typeof(float) })]
    [GlyphNode("Transform/RotateAround", functionSignature = "RotateAround (point, axis, angle)")]
    public class GlyphTransformRotateAround : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Each local_ field is the fallback for its socket, so unconnected inputs keep their
        // earlier values between runs.
        public Vector3 local_point;
        [GlyphDataSocket(typeof(Vector3), true, "point", "local_point")]
        public GlyphDataSocket pointSocket;
        public Vector3 local_axis;
        [GlyphDataSocket(typeof(Vector3), true, "axis", "local_axis")]
        public GlyphDataSocket axisSocket;
        public float local_angle;
        [GlyphDataSocket(typeof(float), true, "angle", "local_angle")]
        public GlyphDataSocket angleSocket;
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
            if (pointSocket.isItemActive) { local_point = pointSocket.GetData<Vector3>();}
            if (axisSocket.isItemActive) { local_axis = axisSocket.GetData<Vector3>();}
            if (angleSocket.isItemActive) { local_angle = angleSocket.GetData<float>();}
    
            
             // Example: a transform at (2, 0, 0) rotated 90 degrees around axis (0, 1, 0) through
             // the origin ends near (0, 0, -2).
             _refTarget.RotateAround(local_point, local_axis, local_angle);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.RotateAround(Vector3 point, Vector3 axis, Float angle)\r\n\r\nRotates the transform about axis passing through point in world coordinates by angle degrees.\r\n\r\npoint\r\naxis\r\nangle\r\n";
        }
        
    }
}
