/*
 * Outputs a Transform's world-space rotation as a Quaternion. rotation_GetData, which the plug
 * attribute names as a string, resolves the required target socket, caches it in _refTarget and
 * returns the rotation boxed as an object.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Quaternion) })]
    [GlyphNode("Transform/Rotation", functionSignature = "Rotation_Get")]
    public class GlyphTransformRotation_Get : GlyphNoOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /*
        Properties
        */


        [GlyphDataPlug(typeof(Quaternion), "rotation_GetData", true, "rotation")]
        public GlyphDataPlug rotationPlug;

        /*
        Methods
        */


        /// <summary>
        /// The rotation of the transform in world space stored as a Quaternion.
        ///
        /// 
        /// </summary>
        public object rotation_GetData ()
        { 
            // Fails with GlyphInvalidDataException when no target is active rather than returning
            // a default quaternion.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();    
             // The world rotation includes every parent's rotation; an unrotated object under
             // unrotated parents yields Quaternion.identity at any depth.
             return _refTarget.rotation;
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "rotation\r\n\r\nThe rotation of the transform in world space stored as a Quaternion.\r\n\r\n";
        }
        
    }
}
