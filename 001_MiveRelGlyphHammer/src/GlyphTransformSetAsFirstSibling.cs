/*
 * Graph action that moves a Transform to the front of its parent's child list, then continues
 * execution through the base GlyphOp. Execute takes only the required target socket.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform) })]
    [GlyphNode("Transform/SetAsFirstSibling", functionSignature = "SetAsFirstSibling ()")]
    public class GlyphTransformSetAsFirstSibling : GlyphOp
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
    
            
             // The sibling index becomes 0 and the siblings before it shift up by one; for UI
             // elements this also means it is drawn first, behind its siblings.
             _refTarget.SetAsFirstSibling();
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.SetAsFirstSibling()\r\n\r\nMove the transform to the start of the local transform list.\r\n\r\n";
        }
        
    }
}
