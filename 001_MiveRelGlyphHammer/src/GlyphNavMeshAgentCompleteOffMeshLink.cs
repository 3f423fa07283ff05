/*
 * Finishes the agent's current off-mesh link traversal. Execute requires an active agent socket
 * and throws GlyphInvalidDataException otherwise; it then calls CompleteOffMeshLink and returns
 * the base execution plugs. The node has no data outputs, so only control flow leaves it.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/CompleteOffMeshLink", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompleteOffMeshLink ()")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    public class GlyphNavMeshAgentCompleteOffMeshLink : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The check runs before GetData, so an unconnected agent fails with the socket named
            // in the exception.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            _refTarget.CompleteOffMeshLink();

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void NavMeshAgent.CompleteOffMeshLink()

Completes the movement on the current OffMeshLink.

";
        }
    }
}
