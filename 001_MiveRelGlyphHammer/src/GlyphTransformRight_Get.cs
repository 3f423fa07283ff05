/*
 * Provides the world-space red x axis of a Transform as a Vector3 output. right_GetData resolves
 * the required target socket, stores it in _refTarget and returns its right vector.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
    [GlyphNode("Transform/Right", functionSignature = "Right_Get")]
    public class GlyphTransformRight_Get : GlyphNoOp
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


        [GlyphDataPlug(typeof(Vector3), "right_GetData", true, "right")]
        public GlyphDataPlug rightPlug;

        /*
        Methods
        */


        /// <summary>
        /// The red axis of the transform in world space.
        ///
        /// 
        /// </summary>
        public object right_GetData ()
        { 
            // A missing target is an error, reported as GlyphInvalidDataException.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();    
             // This is a unit direction taken from the current rotation, regardless of scale; for
             // example an unrotated transform yields (1, 0, 0).
             return _refTarget.right;
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "right\r\n\r\nThe red axis of the transform in world space.\r\n\r\n";
        }
        
    }
}
