/*
 * Copies a RectInt from its input socket, sets the copy's width from the width socket, and exposes
 * the copy on the result plug. RectInt is a value type, so the source rectangle is unchanged. Only
 * _refTarget is modified, and ResultGetData boxes it on each read.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/Width", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Width_Set")]
    public class GlyphRectIntWidth: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_width;
        [GlyphDataSocket(typeof(int), true, "width", "local_width")]
        public GlyphDataSocket widthSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // With the width socket inactive, local_width keeps its last value, which starts at 0,
            // so an unconnected first run yields a zero-width rectangle.
            if (widthSocket.isItemActive) {
                local_width = widthSocket.GetData<Int32>();
            }
            
            // Setting width keeps x fixed. For example, x 3 with width set to 10 gives a right
            // edge of 13.
            _refTarget.width = local_width;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"width

Width of the rectangle.

";
        }
    }
}
