/*
 * Writes a Vector3 into a NavMeshAgent's nextPosition when the node is executed. Execute first
 * resolves the agent from its priority socket. It then refreshes local_nextPosition from the value
 * socket only if that socket is active, assigns the value to the agent, and hands control to
 * base.Execute.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.Vector3))]
    [GlyphNode("Navigation/NavMeshAgent/NextPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NextPosition_Set")]
    public class GlyphNavMeshAgentNextPosition : GlyphOp
    {
        /// <summary>
        /// Overwritten with the agent resolved on each Execute, so between runs it holds the last
        /// agent used.
        /// </summary>
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public Vector3 local_nextPosition;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "nextPosition", "local_nextPosition", false, true, false)]
        public GlyphDataSocket nextPositionSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            // With the value socket inactive, the last value in local_nextPosition is written
            // again; a node that never received one writes (0,0,0).
            if (nextPositionSocket.isItemActive)
            {
                local_nextPosition = (Vector3)nextPositionSocket.GetData<UnityEngine.Vector3>();
            }
            _refTarget.nextPosition = local_nextPosition;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "nextPosition\r\n\r\nGets or sets the simulation position of the navmesh agent.\r\n\r\n";
        }
    }
}
