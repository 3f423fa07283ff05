/*
 * Writes the value from the bottom socket into the bottom edge size of the RectOffset from its
 * input socket. RectOffset is a class, so the change is made on the shared instance, and other
 * nodes holding it see the new value. This node has no result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectOffset), typeof(int))]  
    [GlyphNodeAttribute("RectOffset/Bottom", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Bottom_Set")]
    public class GlyphRectOffsetBottom: GlyphOp
    {
        [GlyphDataSocket(typeof(RectOffset), true, "RectOffset", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectOffset _refTarget;
        public Int32 local_bottom;
        [GlyphDataSocket(typeof(int), true, "bottom", "local_bottom")]
        public GlyphDataSocket bottomSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectOffset>();
            
            // An inactive bottom socket reuses the last local_bottom, which is 0 at first, so an
            // unconnected run sets bottom to 0.
            if (bottomSocket.isItemActive) {
                local_bottom = bottomSocket.GetData<Int32>();
            }
            
            _refTarget.bottom = local_bottom;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"bottom

Bottom edge size.

";
        }
    }
}
