/*
 * Reads a NavMeshAgent's nextPosition on demand for whichever node pulls from nextPositionPlug.
 * Nothing happens during execution flow. The plug attribute names nextPosition_GetData, which
 * resolves the agent afresh on each call, so the value reflects the agent at pull time.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphNode("Navigation/NavMeshAgent/NextPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NextPosition_Get")]
    public class GlyphNavMeshAgentNextPosition_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "nextPosition_GetData", true, "nextPosition", false, false)]
        public GlyphDataPlug nextPositionPlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the agent socket is inactive instead of returning
        /// a default. The Vector3 is boxed, so callers get a copy.
        /// </summary>
        public object nextPosition_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.nextPosition;
        }
        public override string GetTooltip()
        {
            return "nextPosition\r\n\r\nGets or sets the simulation position of the navmesh agent.\r\n\r\n";
        }
    }
}
