/*
 * Pull-only node that returns the agent's desiredVelocity. As a GlyphNoOp it has no Execute, so
 * the vector is read on each request to desiredVelocity_GetData rather than cached.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/DesiredVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DesiredVelocity_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshAgentDesiredVelocity_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string "desiredVelocity_GetData" matches the method below by name, so renaming one
        /// means renaming the other.
        /// </summary>
        [GlyphDataPlug(typeof(Vector3), "desiredVelocity_GetData", true, "desiredVelocity", false, false)]
        public GlyphDataPlug desiredVelocityPlug;
        public object desiredVelocity_GetData()
        {
            // An inactive agent socket raises GlyphInvalidDataException, so every read needs a
            // connected agent.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.desiredVelocity;
        }
        public override string GetTooltip()
        {
            return @"desiredVelocity

The desired velocity of the agent including any potential contribution from avoidance. (Read Only)

";
        }
    }
}
