/*
 * Pull-only node that outputs the integer size of a connected BoundsInt, recomputed each time
 * size_GetData is read.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Size", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Size_Get")]
    public class GlyphBoundsIntSize_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3Int),
                "size_GetData", true,
    "size", false, false)]
        public GlyphDataPlug sizePlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive; otherwise it caches
        /// the box in _refTarget and returns its size. For positive sizes this equals max minus
        /// min, so min (1,1,1) and max (4,2,5) give (3,1,4). The plug attribute refers to this
        /// method by the string "size_GetData".
        /// </summary>
        public object size_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.size;
        }


        public override string GetTooltip()
        {
            return "size" + "\r\n\r\n" + "The total size of the box." + "\r\n\r\n";
        }

    }

}
