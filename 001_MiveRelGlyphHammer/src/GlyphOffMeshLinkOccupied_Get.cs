/*
 * Output-only node that reports whether an OffMeshLink is occupied. The plug attribute names
 * occupied_GetData. That method reads the link from the priority socket on every call and returns
 * the bool boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Navigation/OffMeshLink/Occupied", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Occupied_Get")]
    public class GlyphOffMeshLinkOccupied_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// This method-name string must track the getter's actual name.
        /// </summary>
        [GlyphDataPlug(typeof(bool),"occupied_GetData", true, "occupied", false, false)]
        public GlyphDataPlug occupiedPlug;
        public object occupied_GetData()
        {
            // A missing link throws rather than reading as unoccupied.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            return _refTarget.occupied;
        }

        public override string GetTooltip()
        {
            return "occupied\r\n\r\nIs link occupied. (Read Only)\r\n\r\n";
        }



    }
}
