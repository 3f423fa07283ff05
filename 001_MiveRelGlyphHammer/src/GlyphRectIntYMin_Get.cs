/*
 * Does no work when executed. Reading the yMin plug calls yMin_GetData, which fetches the RectInt
 * from its socket and returns the smaller of its two vertical edges as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/YMin", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="YMin_Get")]
    public class GlyphRectIntYMin_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "yMin_GetData", true, "yMin", false, false)]
        public GlyphDataPlug yMinPlug;

        public object yMin_GetData()
        {
            // Throws when the RectInt socket is inactive rather than reading a default rectangle.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            // For y 1 with height 6 this is 1, but for y 1 with height -2 it is -1, so it can
            // differ from y.
            return _refTarget.yMin;
        }

        public override string GetTooltip () {
            return @"yMin

Returns the minimum Y value of the RectInt.

";
        }
    }
}
