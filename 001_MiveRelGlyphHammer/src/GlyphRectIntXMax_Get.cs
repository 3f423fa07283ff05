/*
 * Does no work when executed. Reading the xMax plug calls xMax_GetData, which fetches the RectInt
 * from its socket and returns the larger of its two horizontal edges as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/XMax", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="XMax_Get")]
    public class GlyphRectIntXMax_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "xMax_GetData", true, "xMax", false, false)]
        public GlyphDataPlug xMaxPlug;

        public object xMax_GetData()
        {
            // A missing RectInt input throws instead of producing a value.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            // For x 2 with width 5 this is 7. For width -3 it is 2, because xMax is the greater of
            // x and x plus width.
            return _refTarget.xMax;
        }

        public override string GetTooltip () {
            return @"xMax

Returns the maximum X value of the RectInt.

";
        }
    }
}
