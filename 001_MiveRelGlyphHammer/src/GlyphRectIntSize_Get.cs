/*
 * Does no work when executed. Reading the size plug calls size_GetData, which fetches the RectInt
 * from its socket and returns its width and height as a Vector2Int boxed in an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(Vector2Int))]  
    [GlyphNodeAttribute("RectInt/Size", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Size_Get")]
    public class GlyphRectIntSize_Get: GlyphNoOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;

        [GlyphDataPlug(typeof(Vector2Int), "size_GetData", true, "size", false, false)]
        public GlyphDataPlug sizePlug;

        public object size_GetData()
        {
            // A read with no active RectInt input throws instead of returning the size of a
            // default rectangle.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RectInt>();            
            return _refTarget.size;
        }

        public override string GetTooltip () {
            return @"size

Returns the width and height of the RectInt.

";
        }
    }
}
