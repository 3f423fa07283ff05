/*
 * Sets a Transform's world-space position from graph inputs, then continues execution through the
 * base GlyphOp. The target Transform must be connected, while the position input is optional.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Vector3) })]
    [GlyphNode("Transform/Position", functionSignature = "Position_Set")]
    public class GlyphTransformPosition : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback position, named by the socket attribute below; it is overwritten each time the
        // position socket is active and applied as-is when it is not.
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position")]
        public GlyphDataSocket positionSocket;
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
    
            
             // This is world space: when the Transform has a parent, its localPosition changes so
             // that the world position equals the given vector.
             _refTarget.position = local_position;
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "position\r\n\r\nThe position of the transform in world space.\r\n\r\n";
        }
        
    }
}
