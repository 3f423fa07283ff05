/*
 * Publishes a Transform's world-space position as a Vector3 output. Pulling the position plug
 * calls position_GetData, which the plug attribute names as a string; it resolves the required
 * target socket, records the Transform in _refTarget and returns its position boxed as an object.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
    [GlyphNode("Transform/Position", functionSignature = "Position_Get")]
    public class GlyphTransformPosition_Get : GlyphNoOp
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


        [GlyphDataPlug(typeof(Vector3), "position_GetData", true, "position")]
        public GlyphDataPlug positionPlug;

        /*
        Methods
        */


        /// <summary>
        /// The position of the transform in world space.
        ///
        /// 
        /// </summary>
        public object position_GetData ()
        { 
            // An inactive target socket raises GlyphInvalidDataException rather than yielding
            // Vector3.zero.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();    
             // The result is in world space regardless of parents; localPosition is not exposed by
             // this node.
             return _refTarget.position;
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "position\r\n\r\nThe position of the transform in world space.\r\n\r\n";
        }
        
    }
}
