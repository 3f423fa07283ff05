/*
 * Exposes a NavMeshAgent's current obstacleAvoidanceType as a data output. The type derives from
 * GlyphNoOp and has no Execute of its own here. Instead, obstacleAvoidanceType_GetData, named in
 * the plug attribute, does the work each time the plug is read.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.ObstacleAvoidanceType))]
    [GlyphNode("Navigation/NavMeshAgent/ObstacleAvoidanceType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ObstacleAvoidanceType_Get")]
    public class GlyphNavMeshAgentObstacleAvoidanceType_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.AI.ObstacleAvoidanceType), "obstacleAvoidanceType_GetData", true, "obstacleAvoidanceType", false, false)]
        public GlyphDataPlug obstacleAvoidanceTypePlug;

        /// <summary>
        /// Resolves the agent again on every call and stores it in _refTarget before reading. An
        /// inactive agent socket throws rather than yielding a value.
        /// </summary>
        public object obstacleAvoidanceType_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.obstacleAvoidanceType;
        }
        public override string GetTooltip()
        {
            return "obstacleAvoidanceType\r\n\r\nThe level of quality of avoidance.\r\n\r\n";
        }
    }
}
