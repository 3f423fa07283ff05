/*
 * Pull-only node that outputs the corner position of a connected BoundsInt, evaluated on every
 * read of its plug instead of during execution.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Position", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Position_Get")]
    public class GlyphBoundsIntPosition_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3Int),
                "position_GetData", true,
    "position", false, false)]
        public GlyphDataPlug positionPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive; otherwise it
        /// refreshes _refTarget and returns its position, so a box at (3,0,1) yields (3,0,1). The
        /// string "position_GetData" in the plug attribute must match this method's name.
        /// </summary>
        public object position_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.position;
        }


        public override string GetTooltip()
        {
            return "position" + "\r\n\r\n" + "The position of the bounding box." + "\r\n\r\n";
        }

    }

}
