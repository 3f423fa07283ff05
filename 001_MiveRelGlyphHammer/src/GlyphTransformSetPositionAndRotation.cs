/*
 * Graph action that sets a Transform's world-space position and rotation in a single call, then
 * continues execution through the base GlyphOp. Execute requires the target socket, then refreshes
 * position and rotation from their sockets only when each is active, so either input may be left
 * unconnected and fall back to its stored local_ field.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Vector3), typeof(Quaternion) })]
    [GlyphNode("Transform/SetPositionAndRotation", functionSignature = "SetPositionAndRotation (position, rotation)")]
    public class GlyphTransformSetPositionAndRotation : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Both fallbacks persist between executions; each is replaced only when its socket is
        // active.
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position")]
        public GlyphDataSocket positionSocket;
        public Quaternion local_rotation;
        [GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation")]
        public GlyphDataSocket rotationSocket;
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
            if (positionSocket.isItemActive) { local_position = positionSocket.GetData<Vector3>();}
            if (rotationSocket.isItemActive) { local_rotation = rotationSocket.GetData<Quaternion>();}
    
            
             // Both values are world space; any parent's transform is factored into the resulting
             // local position and rotation.
             _refTarget.SetPositionAndRotation(local_position, local_rotation);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.SetPositionAndRotation(Vector3 position, Quaternion rotation)\r\n\r\nSets the world space position and rotation of the Transform component.\r\n\r\nposition\r\nrotation\r\n";
        }
        
    }
}
