/*
 * Reads the agent's destination on demand through destination_GetData. Unlike the setter node on
 * the same path, it has no execution input and keeps no copy of the result.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Destination", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Destination_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshAgentDestination_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector3), "destination_GetData", true, "destination", false, false)]
        public GlyphDataPlug destinationPlug;
        public object destination_GetData()
        {
            // A missing agent input is an error rather than a default: the
            // GlyphInvalidDataException carries the socket.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            // Returned as a boxed Vector3 on every call, so repeated reads see the agent's current
            // value.
            return _refTarget.destination;
        }
        public override string GetTooltip()
        {
            return @"destination

Gets or attempts to set the destination of the agent in world-space units.

";
        }
    }
}
