/*
 * Writes the value from the left socket into the left edge size of the RectOffset from its input
 * socket. RectOffset is a reference type, so the shared instance changes in place, and any node
 * reading it afterwards sees the new size. This node has no result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectOffset), typeof(int))]  
    [GlyphNodeAttribute("RectOffset/Left", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Left_Set")]
    public class GlyphRectOffsetLeft: GlyphOp
    {
        [GlyphDataSocket(typeof(RectOffset), true, "RectOffset", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectOffset _refTarget;
        public Int32 local_left;
        [GlyphDataSocket(typeof(int), true, "left", "local_left")]
        public GlyphDataSocket leftSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectOffset>();
            
            // An inactive left socket reuses the last local_left, which is 0 at first, so an
            // unconnected run sets left to 0.
            if (leftSocket.isItemActive) {
                local_left = leftSocket.GetData<Int32>();
            }
            
            _refTarget.left = local_left;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"left

Left edge size.

";
        }
    }
}
