/*
 * Reads isStopped from the connected agent each time isStopped_GetData is called and returns it
 * boxed. As the getter counterpart of the IsStopped setter node, it has no execution input and
 * caches nothing.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/IsStopped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsStopped_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentIsStopped_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "isStopped_GetData", true, "isStopped", false, false)]
        public GlyphDataPlug isStoppedPlug;
        public object isStopped_GetData()
        {
            // Throws GlyphInvalidDataException when no agent is active on the socket. The check
            // runs first, so the read never uses a _refTarget left over from an earlier call.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.isStopped;
        }
        public override string GetTooltip()
        {
            return @"isStopped

This property holds the stop or resume condition of the NavMesh agent.

";
        }
    }
}
