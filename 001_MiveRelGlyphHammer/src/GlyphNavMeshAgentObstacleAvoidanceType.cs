/*
 * Applies an ObstacleAvoidanceType to a NavMeshAgent when the node runs. Execute checks the agent
 * socket first and throws GlyphInvalidDataException if it is inactive. It then takes the new type
 * from its socket when that socket is active, assigns it, and returns whatever base.Execute yields
 * for the next step.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.AI.ObstacleAvoidanceType))]
    [GlyphNode("Navigation/NavMeshAgent/ObstacleAvoidanceType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ObstacleAvoidanceType_Set")]
    public class GlyphNavMeshAgentObstacleAvoidanceType : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Serves as the fallback when obstacleAvoidanceTypeSocket is inactive; the socket's
        /// attribute names this field. Before any value arrives it holds the enum's zero value.
        /// </summary>
        public UnityEngine.AI.ObstacleAvoidanceType local_obstacleAvoidanceType;
        [GlyphDataSocket(typeof(UnityEngine.AI.ObstacleAvoidanceType), true, "obstacleAvoidanceType", "local_obstacleAvoidanceType", false, true, false)]
        public GlyphDataSocket obstacleAvoidanceTypeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (obstacleAvoidanceTypeSocket.isItemActive)
            {
                local_obstacleAvoidanceType = (UnityEngine.AI.ObstacleAvoidanceType)obstacleAvoidanceTypeSocket.GetData<UnityEngine.AI.ObstacleAvoidanceType>();
            }
            // The assignment happens on every run, even when the value is unchanged from the last
            // one.
            _refTarget.obstacleAvoidanceType = local_obstacleAvoidanceType;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "obstacleAvoidanceType\r\n\r\nThe level of quality of avoidance.\r\n\r\n";
        }
    }
}
