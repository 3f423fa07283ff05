/*
 * Copies a RectInt, sets the copy's yMin edge from the yMin socket, and exposes the copy on the
 * result plug. The source struct is left unchanged.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/YMin", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="YMin_Set")]
    public class GlyphRectIntYMin: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_yMin;
        [GlyphDataSocket(typeof(int), true, "yMin", "local_yMin")]
        public GlyphDataSocket yMinSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // An inactive yMin socket keeps the last local_yMin, which is 0 on the first run.
            if (yMinSocket.isItemActive) {
                local_yMin = yMinSocket.GetData<Int32>();
            }
            
            // The yMin setter keeps the old yMax and recomputes height. For example, y 1 with
            // height 6 (yMax 7) set to yMin 3 gives height 4, whereas setting y would move the
            // whole rectangle.
            _refTarget.yMin = local_yMin;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"yMin

Returns the minimum Y value of the RectInt.

";
        }
    }
}
