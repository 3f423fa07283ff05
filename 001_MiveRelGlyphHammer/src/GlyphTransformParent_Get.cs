/*
 * Outputs the parent of a Transform as graph data. parent_GetData resolves the Transform on the
 * required target socket, caches it in _refTarget and returns its parent.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Transform) })]
    [GlyphNode("Transform/Parent", functionSignature = "Parent_Get")]
    public class GlyphTransformParent_Get : GlyphNoOp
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


        [GlyphDataPlug(typeof(Transform), "parent_GetData", true, "parent")]
        public GlyphDataPlug parentPlug;

        /*
        Methods
        */


        /// <summary>
        /// The parent of the transform.
        ///
        /// 
        /// </summary>
        public object parent_GetData ()
        { 
            // Without an active target the call throws GlyphInvalidDataException, so no parent is
            // produced for an absent target.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();    
             // For a Transform at the top of its hierarchy this returns null, which flows on to
             // whatever reads the parent plug.
             return _refTarget.parent;
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "parent\r\n\r\nThe parent of the transform.\r\n\r\n";
        }
        
    }
}
