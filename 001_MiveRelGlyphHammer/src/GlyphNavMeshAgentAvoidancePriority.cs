/*
 * Graph node that sets a NavMeshAgent's avoidancePriority when executed. The agent comes from the
 * priority socket. The int comes from avoidancePrioritySocket when that socket is active, and
 * otherwise from local_avoidancePriority. After the assignment, the base Execute's result is
 * returned.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AvoidancePriority", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AvoidancePriority_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(int))]
    public class GlyphNavMeshAgentAvoidancePriority : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to 0 and is written only by an active socket, so it carries the previous
        /// priority forward.
        /// </summary>
        public int local_avoidancePriority = default;
        [GlyphDataSocket(typeof(int), true, "avoidancePriority", "local_avoidancePriority", false, true, false)]
        public GlyphDataSocket avoidancePrioritySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (avoidancePrioritySocket.isItemActive) { local_avoidancePriority = (int)avoidancePrioritySocket.GetData<int>(); }

            // The int is passed to the agent as it is, and no range is checked here.
            _refTarget.avoidancePriority = (int)local_avoidancePriority;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "avoidancePriority\r\n\r\n";
            tooltip += "The avoidance priority level.\r\n\r\n";
            return tooltip;
        }
    }
}
