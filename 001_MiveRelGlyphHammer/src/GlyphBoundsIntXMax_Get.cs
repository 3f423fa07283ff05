/*
 * Pull-only node that outputs the upper x edge of a connected BoundsInt as an int, evaluated on
 * each read.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("BoundsInt/XMax", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "XMax_Get")]
    public class GlyphBoundsIntXMax_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int),
                "xMax_GetData", true,
    "xMax", false, false)]
        public GlyphDataPlug xMaxPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive; otherwise it
        /// returns the x edge reached by position plus size, so position.x 2 with size.x 5 yields
        /// 7. The plug attribute names this method by the string "xMax_GetData".
        /// </summary>
        public object xMax_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.xMax;
        }


        public override string GetTooltip()
        {
            return "xMax" + "\r\n\r\n" + "The maximal x point of the box." + "\r\n\r\n";
        }

    }

}
