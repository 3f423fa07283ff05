/*
 * Output-only node that reports an OffMeshLinkData's activated flag. The plug attribute points by
 * name to activated_GetData. That method pulls the OffMeshLinkData from the priority socket on
 * every call and returns the bool boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLinkData))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Navigation/OffMeshLinkData/Activated", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Activated_Get")]
    public class GlyphOffMeshLinkDataActivated_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLinkData _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLinkData), true, "OffMeshLinkData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keep this method-name string equal to activated_GetData, or the two lose their link.
        /// </summary>
        [GlyphDataPlug(typeof(bool),"activated_GetData", true, "activated", false, false)]
        public GlyphDataPlug activatedPlug;
        public object activated_GetData()
        {
            // An inactive target socket throws instead of producing false.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLinkData>();

            return _refTarget.activated;
        }

        public override string GetTooltip()
        {
            return "activated\r\n\r\nIs link active (Read Only).\r\n\r\n";
        }



    }
}
