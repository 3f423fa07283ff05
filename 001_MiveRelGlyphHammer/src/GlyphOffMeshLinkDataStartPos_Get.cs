/*
 * Output-only node that yields an OffMeshLinkData's startPos as a Vector3. The plug attribute
 * names startPos_GetData. That method reads the data from the priority socket whenever the output
 * is pulled and returns the position boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLinkData))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphNode("Navigation/OffMeshLinkData/StartPos", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartPos_Get")]
    public class GlyphOffMeshLinkDataStartPos_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLinkData _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLinkData), true, "OffMeshLinkData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Renaming startPos_GetData requires updating this string as well.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Vector3),"startPos_GetData", true, "startPos", false, false)]
        public GlyphDataPlug startPosPlug;
        public object startPos_GetData()
        {
            // Without an active OffMeshLinkData item the getter throws rather than returning a
            // zero vector.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLinkData>();

            return _refTarget.startPos;
        }

        public override string GetTooltip()
        {
            return "startPos\r\n\r\nLink start world position (Read Only).\r\n\r\n";
        }



    }
}
