/*
 * Returns the agent's isPathStale flag through isPathStale_GetData, reading it anew on each
 * request. There is no Execute, and a missing agent input raises GlyphInvalidDataException naming
 * _refTargetSocket.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/IsPathStale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPathStale_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentIsPathStale_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on every read. It records the last agent seen, and this class never reads it
        /// back.
        /// </summary>
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "isPathStale_GetData", true, "isPathStale", false, false)]
        public GlyphDataPlug isPathStalePlug;
        public object isPathStale_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.isPathStale;
        }
        public override string GetTooltip()
        {
            return @"isPathStale

Is the current path stale. (Read Only)

";
        }
    }
}
