/*
 * Sets the agent's destination when executed. The agent socket is required and the destination
 * socket is optional; the value written is always local_destination. The node shares its path with
 * the getter node and is told apart by the functionSignature "Destination_Set".
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Destination", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Destination_Set")]
    [GlyphSupportsPlug(typeof(NavMeshAgent), typeof(Vector3))]
    public class GlyphNavMeshAgentDestination : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Persists between runs, so an inactive socket reapplies the last destination. If no
        /// destination was ever supplied, Vector3.zero is written.
        /// </summary>
        public Vector3 local_destination;
        [GlyphDataSocket(typeof(Vector3), true, "destination", "local_destination", false, true, false)]
        public GlyphDataSocket destinationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();


            // Only an active socket overwrites the stored destination.
            if (destinationSocket.isItemActive)
                local_destination = destinationSocket.GetData<Vector3>();
            _refTarget.destination = local_destination;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"destination

Gets or attempts to set the destination of the agent in world-space units.

";
        }
    }
}
