/*
 * Exposes a Transform's world-space scale as a data output in the glyph graph. When something
 * pulls the lossyScale plug, lossyScale_GetData reads the Transform from the target socket, stores
 * it in _refTarget and returns its lossyScale boxed as an object.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
    [GlyphNode("Transform/LossyScale", functionSignature = "LossyScale_Get")]
    public class GlyphTransformLossyScale_Get : GlyphNoOp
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


        [GlyphDataPlug(typeof(Vector3), "lossyScale_GetData", true, "lossyScale")]
        public GlyphDataPlug lossyScalePlug;

        /*
        Methods
        */


        /// <summary>
        /// The global scale of the object (Read Only).
        ///
        /// 
        /// </summary>
        public object lossyScale_GetData ()
        { 
            // The target input is required: with nothing active on the socket the read fails with
            // GlyphInvalidDataException instead of returning a default scale.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();    
             return _refTarget.lossyScale;
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "lossyScale\r\n\r\nThe global scale of the object (Read Only).\r\n\r\n";
        }
        
    }
}
