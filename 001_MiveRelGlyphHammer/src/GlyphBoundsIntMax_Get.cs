/*
 * Pull-only node that outputs the upper corner of a connected BoundsInt, recomputed each time
 * max_GetData is read rather than during execution.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Max", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Max_Get")]
    public class GlyphBoundsIntMax_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3Int),
                "max_GetData", true,
    "max", false, false)]
        public GlyphDataPlug maxPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException if the target socket is inactive; otherwise it
        /// refreshes _refTarget and returns position plus size, so position (1,2,3) with size
        /// (4,4,4) yields (5,6,7). The plug attribute refers to this method by the string
        /// "max_GetData", so the two must match.
        /// </summary>
        public object max_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.max;
        }


        public override string GetTooltip()
        {
            return "max" + "\r\n\r\n" + "The maximal point of the box." + "\r\n\r\n";
        }

    }

}
