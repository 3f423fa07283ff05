/*
 * Pull-only node that outputs the lower corner of a connected BoundsInt, computed afresh on each
 * read of the plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Min", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Min_Get")]
    public class GlyphBoundsIntMin_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3Int),
                "min_GetData", true,
    "min", false, false)]
        public GlyphDataPlug minPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive. For a box with
        /// positive size the lower corner equals position, so position (2,0,-1) with size (3,3,3)
        /// gives min (2,0,-1). The plug attribute names this method by the string "min_GetData", so
        /// a rename must update both.
        /// </summary>
        public object min_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.min;
        }


        public override string GetTooltip()
        {
            return "min" + "\r\n\r\n" + "The minimal point of the box." + "\r\n\r\n";
        }

    }

}
