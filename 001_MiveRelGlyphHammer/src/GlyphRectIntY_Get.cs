/*
 * Does no work when executed. Reading the y plug calls y_GetData, which fetches the RectInt from
 * its socket and returns its stored y coordinate as a boxed int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(int))]  
    [GlyphNodeAttribute("RectInt/Y", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Y_Get")]
    public class GlyphRectIntY_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(int), "y_GetData", true, "y", false, false)]
        public GlyphDataPlug yPlug;

        public object y_GetData()
        {
            // A missing RectInt input throws rather than yielding 0.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            // Returns the stored y as it is. With a negative height, y is the larger edge: y 1
            // with height -2 gives 1, not -1.
            return _refTarget.y;
        }

        public override string GetTooltip () {
            return @"y

Top coordinate of the rectangle.

";
        }
    }
}
