/*
 * Traces a straight line on the NavMesh from a NavMeshAgent toward a target position and publishes
 * the outcome. Execute resolves the agent, takes the target from its socket when active, and calls
 * Raycast. It stores both the bool result and the NavMeshHit in fields. The two data plugs,
 * hitGetData and ResultGetData, only return those stored fields, so they report the most recent
 * Execute and must be read after it runs.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.Vector3))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.NavMeshHit), typeof(bool))]
    [GlyphNode("Navigation/NavMeshAgent/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Raycast (targetPosition, hit)")]
    public class GlyphNavMeshAgentRaycast : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback target when targetPositionSocket is inactive; a node that never received one
        /// traces toward (0,0,0).
        /// </summary>
        public UnityEngine.Vector3 local_targetPosition;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "targetPosition", "local_targetPosition", false, true, false)]
        public GlyphDataSocket targetPositionSocket;

        /// <summary>
        /// Written through the out argument of Raycast; before the first Execute it holds the
        /// default NavMeshHit.
        /// </summary>
        public UnityEngine.AI.NavMeshHit hitValue;
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshHit), "hitGetData", true, "hit", false, false)]
        public GlyphDataPlug hitPlug;

        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (targetPositionSocket.isItemActive)
            {
                local_targetPosition = (UnityEngine.Vector3)targetPositionSocket.GetData<UnityEngine.Vector3>();
            }
            retValue = (bool)_refTarget.Raycast(local_targetPosition, out hitValue);
            return base.Execute(addl);
        }

        /// <summary>
        /// There is no agent check here, so reading works even without an active agent socket. It
        /// returns the stored hit, boxed as a copy.
        /// </summary>
        public object hitGetData()
        {
            return (object)hitValue;
        }

        public object ResultGetData()
        {
            return (object)retValue;
        }
        public override string GetTooltip()
        {
            return "Bool NavMeshAgent.Raycast(Vector3 targetPosition, NavMeshHit& hit)\r\n\r\nTrace a straight path towards a target postion in the NavMesh without moving the agent.\r\n\r\ntargetPositionThe desired end position of movement.\r\nhitProperties of the obstacle detected by the ray (if any).\r\nTrue if there is an obstacle between the agent and the target position, otherwise false.\r\n";
        }
    }
}
