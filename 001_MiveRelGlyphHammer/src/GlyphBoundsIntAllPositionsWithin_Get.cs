/*
 * Exposes the integer cells inside a BoundsInt as a data output that is pulled on demand rather
 * than computed during execution. Each read of the plug calls allPositionsWithin_GetData. That
 * method reads the connected box, caches it in _refTarget and returns its position enumerator
 * boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(UnityEngine.BoundsInt.PositionEnumerator))]
    [GlyphNode("BoundsInt/AllPositionsWithin", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "AllPositionsWithin_Get")]
    public class GlyphBoundsIntAllPositionsWithin_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.BoundsInt.PositionEnumerator),
                "allPositionsWithin_GetData", true,
    "allPositionsWithin", false, false)]
        public GlyphDataPlug allPositionsWithinPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive. A box at position
        /// (0,0,0) with size (2,1,3) enumerates 2*1*3 = 6 cells. The plug attribute names this
        /// method by the string "allPositionsWithin_GetData", so the two must stay in step.
        /// </summary>
        public object allPositionsWithin_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.allPositionsWithin;
        }


        public override string GetTooltip()
        {
            return "allPositionsWithin" + "\r\n\r\n" + "A BoundsInt.PositionCollection that contains all positions within the BoundsInt." + "\r\n\r\n";
        }

    }

}
