/*
 * Copies a RectInt, moves the copy's left coordinate to the value from the x socket, and publishes
 * the copy on the result plug. RectInt is a value type, so the rectangle feeding the socket keeps
 * its old position.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/X", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="X_Set")]
    public class GlyphRectIntX: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_x;
        [GlyphDataSocket(typeof(int), true, "x", "local_x")]
        public GlyphDataSocket xSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // An inactive x socket reuses the last stored local_x, which is 0 before any value
            // arrives.
            if (xSocket.isItemActive) {
                local_x = xSocket.GetData<Int32>();
            }
            
            // Only the position changes and width is kept. For example, x 2 with width 5 set to 10
            // gives a right edge of 15.
            _refTarget.x = local_x;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"x

Left coordinate of the rectangle.

";
        }
    }
}
