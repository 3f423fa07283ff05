/*
 * Copies a RectInt, sets the copy's y coordinate from the y socket, and publishes the copy on the
 * result plug. RectInt is a value type, so the rectangle feeding the socket keeps its old
 * position.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/Y", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Y_Set")]
    public class GlyphRectIntY: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_y;
        [GlyphDataSocket(typeof(int), true, "y", "local_y")]
        public GlyphDataSocket ySocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // An inactive y socket reuses the last stored local_y, which is 0 before any value
            // arrives.
            if (ySocket.isItemActive) {
                local_y = ySocket.GetData<Int32>();
            }
            
            // Only the position changes and height is kept. For example, y 1 with height 4 set to
            // 6 gives yMax 10.
            _refTarget.y = local_y;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"y

Top coordinate of the rectangle.

";
        }
    }
}
