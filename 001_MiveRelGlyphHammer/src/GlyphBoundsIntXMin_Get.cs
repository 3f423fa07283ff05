/*
 * Pull-only node that outputs the lower x edge of a connected BoundsInt as an int, recomputed
 * every time the plug is read.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("BoundsInt/XMin", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "XMin_Get")]
    public class GlyphBoundsIntXMin_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int),
                "xMin_GetData", true,
    "xMin", false, false)]
        public GlyphDataPlug xMinPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive. With a positive
        /// size.x the lower edge is position.x, so position.x -3 with size.x 4 gives -3 while xMax
        /// is 1. The plug attribute refers to this method by the string "xMin_GetData".
        /// </summary>
        public object xMin_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.xMin;
        }


        public override string GetTooltip()
        {
            return "xMin" + "\r\n\r\n" + "The minimal x point of the box." + "\r\n\r\n";
        }

    }

}
