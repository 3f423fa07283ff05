/*
 * Requests a new destination for a NavMeshAgent when executed and exposes whether the request
 * succeeded. Execute resolves the agent, takes the target from its socket if active, and calls
 * SetDestination. It stores the bool in retValue, which ResultGetData returns to downstream nodes.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.Vector3))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Navigation/NavMeshAgent/SetDestination", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetDestination (target)")]
    public class GlyphNavMeshAgentSetDestination : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Used as the destination when targetSocket is inactive; a node never given a target
        /// requests (0,0,0).
        /// </summary>
        public UnityEngine.Vector3 local_target;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;

        /// <summary>
        /// Holds the outcome of the latest Execute only and is false until the first run.
        /// </summary>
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
            if (targetSocket.isItemActive)
            {
                local_target = (UnityEngine.Vector3)targetSocket.GetData<UnityEngine.Vector3>();
            }
            retValue = (bool)_refTarget.SetDestination(local_target);
            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored flag, boxed, without calling the agent, so reading before Execute
        /// gives false.
        /// </summary>
        public object ResultGetData()
        {
            return (object)retValue;
        }
        public override string GetTooltip()
        {
            return "Bool NavMeshAgent.SetDestination(Vector3 target)\r\n\r\nSets or updates the destination thus triggering the calculation for a new path.\r\n\r\ntargetThe target point to navigate to.\r\nTrue if the destination was requested successfully, otherwise false.\r\n";
        }
    }
}
