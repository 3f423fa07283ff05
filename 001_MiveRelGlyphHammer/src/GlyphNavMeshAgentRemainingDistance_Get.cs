/*
 * Exposes a NavMeshAgent's remainingDistance as a float output, computed in
 * remainingDistance_GetData when the plug is read. The node has no execution step of its own here.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Navigation/NavMeshAgent/RemainingDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RemainingDistance_Get")]
    public class GlyphNavMeshAgentRemainingDistance_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on each read, so only the most recent agent stays here.
        /// </summary>
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "remainingDistance_GetData", true, "remainingDistance", false, false)]
        public GlyphDataPlug remainingDistancePlug;

        /// <summary>
        /// The agent is fetched fresh from its socket on every call, so repeated reads during
        /// movement return the current distance. An inactive socket throws
        /// GlyphInvalidDataException.
        /// </summary>
        public object remainingDistance_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.remainingDistance;
        }
        public override string GetTooltip()
        {
            return "remainingDistance\r\n\r\nThe distance between the agent's position and the destination on the current path. (Read Only)\r\n\r\n";
        }
    }
}
