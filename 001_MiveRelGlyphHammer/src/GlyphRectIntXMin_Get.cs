/*
 * Does no work when executed. Reading the xMin plug calls xMin_GetData, which fetches the RectInt
 * from its socket and returns the smaller of its two horizontal edges as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/XMin", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="XMin_Get")]
    public class GlyphRectIntXMin_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "xMin_GetData", true, "xMin", false, false)]
        public GlyphDataPlug xMinPlug;

        public object xMin_GetData()
        {
            // Throws when the RectInt socket is inactive rather than reading a default rectangle.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            // For x 2 with width 5 this is 2, but for x 2 with width -3 it is -1, so it can differ
            // from x.
            return _refTarget.xMin;
        }

        public override string GetTooltip () {
            return @"xMin

Returns the minimum X value of the RectInt.

";
        }
    }
}
