/*
 * Copies a RectInt, sets the copy's left edge from the xMin socket, and exposes the copy on the
 * result plug. The source struct is left unchanged.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/XMin", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="XMin_Set")]
    public class GlyphRectIntXMin: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_xMin;
        [GlyphDataSocket(typeof(int), true, "xMin", "local_xMin")]
        public GlyphDataSocket xMinSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // An inactive xMin socket keeps the last local_xMin, which is 0 on the first run.
            if (xMinSocket.isItemActive) {
                local_xMin = xMinSocket.GetData<Int32>();
            }
            
            // The xMin setter keeps the old right edge and recomputes width. For example, x 2 with
            // width 5 (right edge 7) set to xMin 4 gives width 3, whereas setting x would move the
            // whole rectangle.
            _refTarget.xMin = local_xMin;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"xMin

Returns the minimum X value of the RectInt.

";
        }
    }
}
