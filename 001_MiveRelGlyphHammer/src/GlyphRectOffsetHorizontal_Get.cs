/*
 * Does no work when executed. Reading the horizontal plug calls horizontal_GetData, which fetches
 * the RectOffset from its socket and returns the combined left and right sizes as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectOffset))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectOffset/Horizontal", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Horizontal_Get")]
    public class GlyphRectOffsetHorizontal_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectOffset), true, "RectOffset", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectOffset _refTarget;

        [GlyphDataPlug(typeof(int), "horizontal_GetData", true, "horizontal", false, false)]
        public GlyphDataPlug horizontalPlug;

        public object horizontal_GetData()
        {
            // A missing RectOffset input throws rather than yielding 0.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectOffset>();
            // For left 4 and right 6 this returns 10. It is worked out on each read, so later
            // changes to left or right on the shared instance are reflected.
            return _refTarget.horizontal;
        }

        public override string GetTooltip () {
            return @"horizontal

Shortcut for left + right. (Read Only)

";
        }
    }
}
