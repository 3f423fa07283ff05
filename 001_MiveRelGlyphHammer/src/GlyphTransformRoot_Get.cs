/*
 * Outputs the topmost Transform above a given Transform. root_GetData resolves the required target
 * socket, keeps it in _refTarget and returns its root.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Transform) })]
    [GlyphNode("Transform/Root", functionSignature = "Root_Get")]
    public class GlyphTransformRoot_Get : GlyphNoOp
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


        [GlyphDataPlug(typeof(Transform), "root_GetData", true, "root")]
        public GlyphDataPlug rootPlug;

        /*
        Methods
        */


        /// <summary>
        /// Returns the topmost transform in the hierarchy.
        ///
        /// 
        /// </summary>
        public object root_GetData ()
        { 
            // Throws GlyphInvalidDataException when the target socket is inactive, so the plug
            // never hands out a root for an absent target.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();    
             // For a Transform with no parent the root is the Transform itself, so this never
             // yields null for a valid target.
             return _refTarget.root;
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "root\r\n\r\nReturns the topmost transform in the hierarchy.\r\n\r\n";
        }
        
    }
}
