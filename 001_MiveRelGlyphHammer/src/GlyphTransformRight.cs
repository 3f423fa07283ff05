/*
 * Turns a Transform so its red x axis points along a given world-space direction, then continues
 * execution through the base GlyphOp. Execute needs an active target socket and takes the
 * direction from the right socket when it is active, otherwise from local_right.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Vector3) })]
    [GlyphNode("Transform/Right", functionSignature = "Right_Set")]
    public class GlyphTransformRight : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public Vector3 local_right;
        [GlyphDataSocket(typeof(Vector3), true, "right", "local_right")]
        public GlyphDataSocket rightSocket;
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
            if (rightSocket.isItemActive) { local_right = rightSocket.GetData<Vector3>();}
    
            
             // Setting right rotates the whole transform, so its up and forward axes change too;
             // the vector is used only as a direction, so its length does not matter.
             _refTarget.right = local_right;
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "right\r\n\r\nThe red axis of the transform in world space.\r\n\r\n";
        }
        
    }
}
