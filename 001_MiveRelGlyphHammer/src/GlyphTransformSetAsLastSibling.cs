/*
 * Graph action that moves a Transform to the end of its parent's child list, then continues
 * execution through the base GlyphOp; the target socket is its only input and must be active, or
 * Execute throws.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphNode("Transform/SetAsLastSibling", functionSignature = "SetAsLastSibling ()")]
    public class GlyphTransformSetAsLastSibling : GlyphOp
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



        /*
        Methods
        */

        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();        
    
            
             // With three siblings the target takes index 2; for UI elements the last sibling is
             // drawn on top of the others.
             _refTarget.SetAsLastSibling();
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.SetAsLastSibling()\r\n\r\nMove the transform to the end of the local transform list.\r\n\r\n";
        }
        
    }
}
