/*
 * Reads the next OffMeshLinkData on the agent's path whenever nextOffMeshLinkData_GetData is
 * called and returns the struct boxed. It matches the current-link getter node except for the
 * property it reads.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/NextOffMeshLinkData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NextOffMeshLinkData_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(OffMeshLinkData))]
    public class GlyphNavMeshAgentNextOffMeshLinkData_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(OffMeshLinkData), "nextOffMeshLinkData_GetData", true, "nextOffMeshLinkData", false, false)]
        public GlyphDataPlug nextOffMeshLinkDataPlug;
        public object nextOffMeshLinkData_GetData()
        {
            // An inactive agent socket raises GlyphInvalidDataException; _refTarget from an
            // earlier read is not used as a fallback.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.nextOffMeshLinkData;
        }
        public override string GetTooltip()
        {
            return @"nextOffMeshLinkData

The next OffMeshLinkData on the current path.

";
        }
    }
}
