/*
 * Does no work when executed. Reading the width plug calls width_GetData, which fetches the
 * RectInt from its socket and returns the stored width as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/Width", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Width_Get")]
    public class GlyphRectIntWidth_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "width_GetData", true, "width", false, false)]
        public GlyphDataPlug widthPlug;

        public object width_GetData()
        {
            // Throws when no RectInt is supplied, so a read never quietly returns 0 for a missing
            // input.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            return _refTarget.width;
        }

        public override string GetTooltip () {
            return @"width

Width of the rectangle.

";
        }
    }
}
