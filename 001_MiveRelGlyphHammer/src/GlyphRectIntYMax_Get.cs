/*
 * Does no work when executed. Reading the yMax plug calls yMax_GetData, which fetches the RectInt
 * from its socket and returns the larger of its two vertical edges as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/YMax", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="YMax_Get")]
    public class GlyphRectIntYMax_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "yMax_GetData", true, "yMax", false, false)]
        public GlyphDataPlug yMaxPlug;

        public object yMax_GetData()
        {
            // A missing RectInt input throws instead of producing a value.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            // For y 1 with height 6 this is 7. For height -2 it is 1, because yMax is the greater
            // of y and y plus height.
            return _refTarget.yMax;
        }

        public override string GetTooltip () {
            return @"yMax

Returns the maximum Y value of the RectInt.

";
        }
    }
}
