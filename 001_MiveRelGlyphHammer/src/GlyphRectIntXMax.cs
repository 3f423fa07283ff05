/*
 * Copies a RectInt, sets the copy's right edge from the xMax socket, and exposes the copy on the
 * result plug. The source rectangle is a struct and is not changed.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/XMax", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="XMax_Set")]
    public class GlyphRectIntXMax: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_xMax;
        [GlyphDataSocket(typeof(int), true, "xMax", "local_xMax")]
        public GlyphDataSocket xMaxSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // With the xMax socket inactive, local_xMax keeps its previous value, which starts at
            // 0.
            if (xMaxSocket.isItemActive) {
                local_xMax = xMaxSocket.GetData<Int32>();
            }
            
            // The xMax setter keeps xMin and recomputes width. For example, x 2 with width 5 set
            // to xMax 4 gives width 2, and xMax 1 gives width -1.
            _refTarget.xMax = local_xMax;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"xMax

Returns the maximum X value of the RectInt.

";
        }
    }
}
