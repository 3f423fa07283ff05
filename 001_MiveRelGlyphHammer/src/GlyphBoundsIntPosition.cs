/*
 * Execution node that relocates a BoundsInt without resizing it. Execute copies the connected box,
 * overwrites its position from the input, then hands control to base.Execute. The result plug
 * serves this moved copy, and the source value upstream is not altered because GetData returns a
 * struct by value.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Position", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Position_Set")]
    public class GlyphBoundsIntPosition : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public UnityEngine.Vector3Int local_position;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "position", null, false,
           true, false)]
        public GlyphDataSocket positionSocket;
        public override GlyphExecutionPlug[]
        Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();
            // When the position socket is inactive, the last stored local_position is applied.
            if (positionSocket.isItemActive)
            {
                local_position = positionSocket
                                 .GetData<UnityEngine.Vector3Int>();
            }
            // Only the corner moves and size is kept, so a box at (0,0,0) of size (2,2,2) moved to
            // (5,0,0) now spans up to (7,2,2).
            _refTarget.position = local_position;


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "position" + "\r\n\r\n" + "The position of the bounding box." + "\r\n\r\n";
        }

    }

}
