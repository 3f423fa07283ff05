/*
 * Does no work when executed. Reading the x plug calls x_GetData, which fetches the RectInt from
 * its socket and returns its stored left coordinate as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/X", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="X_Get")]
    public class GlyphRectIntX_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "x_GetData", true, "x", false, false)]
        public GlyphDataPlug xPlug;

        public object x_GetData()
        {
            // A missing RectInt input throws rather than yielding 0.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            // Returns the stored x as it is. With a negative width, x is the larger edge: x 2 with
            // width -3 gives 2, not -1.
            return _refTarget.x;
        }

        public override string GetTooltip () {
            return @"x

Left coordinate of the rectangle.

";
        }
    }
}
