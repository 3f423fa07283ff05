/*
 * Does no work when executed. Reading the left plug calls left_GetData, which fetches the
 * RectOffset from its socket and returns its left edge size as a boxed int, including earlier
 * writes to the same instance.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectOffset))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectOffset/Left", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Left_Get")]
    public class GlyphRectOffsetLeft_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectOffset), true, "RectOffset", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectOffset _refTarget;

        [GlyphDataPlug(typeof(int), "left_GetData", true, "left", false, false)]
        public GlyphDataPlug leftPlug;

        public object left_GetData()
        {
            // Throws when no RectOffset is supplied instead of returning 0.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectOffset>();
            return _refTarget.left;
        }

        public override string GetTooltip () {
            return @"left

Left edge size.

";
        }
    }
}
