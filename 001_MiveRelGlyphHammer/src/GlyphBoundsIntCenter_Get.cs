/*
 * Pull-only node that reports the centre of a connected BoundsInt as a Vector3, recomputed on
 * every read of the plug rather than during execution.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphNode("BoundsInt/Center", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Center_Get")]
    public class GlyphBoundsIntCenter_Get : GlyphNoOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3),
                "center_GetData", true,
    "center", false, false)]
        public GlyphDataPlug centerPlug;
        /// <summary>
        /// Reads the box on each call and throws GlyphInvalidDataException when its socket is
        /// inactive. The centre is position plus half the size and may fall between cells: position
        /// (0,0,0) with size (3,3,3) gives (1.5,1.5,1.5).
        /// </summary>
        public object center_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();


            return _refTarget.center;
        }


        public override string GetTooltip()
        {
            return "center" + "\r\n\r\n" + "The center of the bounding box." + "\r\n\r\n";
        }

    }

}
