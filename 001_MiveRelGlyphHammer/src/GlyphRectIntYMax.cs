/*
 * Copies a RectInt, sets the copy's yMax edge from the yMax socket, and exposes the copy on the
 * result plug. The source rectangle is a struct and is not changed.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(int))]  
    [GlyphNodeAttribute("RectInt/YMax", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="YMax_Set")]
    public class GlyphRectIntYMax: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Int32 local_yMax;
        [GlyphDataSocket(typeof(int), true, "yMax", "local_yMax")]
        public GlyphDataSocket yMaxSocket;


        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            
            // With the yMax socket inactive, local_yMax keeps its previous value, which starts at
            // 0.
            if (yMaxSocket.isItemActive) {
                local_yMax = yMaxSocket.GetData<Int32>();
            }
            
            // The yMax setter keeps yMin and recomputes height. For example, y 1 with height 6 set
            // to yMax 4 gives height 3, and yMax 0 gives height -1.
            _refTarget.yMax = local_yMax;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"yMax

Returns the maximum Y value of the RectInt.

";
        }
    }
}
