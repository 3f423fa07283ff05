/*
 * Graph action that overwrites a Transform's world-space rotation with a Quaternion, then
 * continues execution through the base GlyphOp. Execute needs an active target socket and takes
 * the rotation from its socket when active, otherwise reusing local_rotation.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Quaternion) })]
    [GlyphNode("Transform/Rotation", functionSignature = "Rotation_Set")]
    public class GlyphTransformRotation : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Holds the last quaternion read from the socket, so an unconnected rotation input
        // reapplies it on each run.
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
            if (rotationSocket.isItemActive) { local_rotation = rotationSocket.GetData<Quaternion>();}
    
            
             // Assigning the world rotation replaces it rather than adding to it; localRotation is
             // adjusted to account for any parent's rotation.
             _refTarget.rotation = local_rotation;
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "rotation\r\n\r\nThe rotation of the transform in world space stored as a Quaternion.\r\n\r\n";
        }
        
    }
}
