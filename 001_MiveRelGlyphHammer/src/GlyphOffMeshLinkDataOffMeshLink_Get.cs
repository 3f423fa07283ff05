/*
 * Output-only node that yields the OffMeshLink referenced by an OffMeshLinkData.
 * offMeshLink_GetData, named in the plug attribute, reads the data from the priority socket on
 * each call and returns its offMeshLink property as object, unchanged.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLinkData))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.OffMeshLink))]
    [GlyphNode("Navigation/OffMeshLinkData/OffMeshLink", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OffMeshLink_Get")]
    public class GlyphOffMeshLinkDataOffMeshLink_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLinkData _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLinkData), true, "OffMeshLinkData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The method-name string here must match offMeshLink_GetData for the output to resolve.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.AI.OffMeshLink),"offMeshLink_GetData", true, "offMeshLink", false, false)]
        public GlyphDataPlug offMeshLinkPlug;
        public object offMeshLink_GetData()
        {
            // Throws if the OffMeshLinkData socket has no active item. Otherwise it returns
            // whatever offMeshLink holds, with no check of the link type.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLinkData>();

            return _refTarget.offMeshLink;
        }

        public override string GetTooltip()
        {
            return "offMeshLink\r\n\r\nThe OffMeshLink if the link type is a manually placed Offmeshlink (Read Only).\r\n\r\n";
        }



    }
}
