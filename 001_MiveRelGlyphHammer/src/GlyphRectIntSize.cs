/*
 * Takes a RectInt from its input socket, sets its size from the Vector2Int size socket, and
 * exposes the changed rectangle on the result plug. RectInt is a struct, so GetData gives this
 * node its own copy in _refTarget and the source rectangle keeps its old size. ResultGetData boxes
 * that copy each time a downstream node reads it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt), typeof(Vector2Int))]  
    [GlyphNodeAttribute("RectInt/Size", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Size_Set")]
    public class GlyphRectIntSize: GlyphOp
    {

        [GlyphDataSocket(typeof(Vector2Int), true, "size")]
        public GlyphDataSocket sizeSocket;

        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
        public GlyphDataPlug result;
        public RectInt _refTarget;
        public Vector2Int local_size;

        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();

            // If the size socket is inactive, local_size keeps its value from the previous run, or
            // (0,0) on the first run, and the rectangle is resized to that.
            if (sizeSocket.isItemActive) {
                local_size = sizeSocket.GetData<Vector2Int>();
            }

            _refTarget.size = local_size;

            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return @"size

Returns the width and height of the RectInt.

";
        }
    }
}
