/*
 * Graph node that reports a NavMeshAgent's avoidancePriority through an int data plug. The plug
 * attribute names avoidancePriority_GetData. That method reads the agent from its socket on each
 * call, so the node never caches the priority value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AvoidancePriority", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AvoidancePriority_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphNavMeshAgentAvoidancePriority_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "avoidancePriority_GetData", true, "avoidancePriority", false, false)]
        public GlyphDataPlug avoidancePriorityPlug;
        public object avoidancePriority_GetData()
        {
            // This throws when no agent is connected, instead of returning 0.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The int is returned boxed in an object.
            return (int)_refTarget.avoidancePriority ;
        }
        public override string GetTooltip()
        {
            string tooltip = "avoidancePriority\r\n\r\n";
            tooltip += "The avoidance priority level.\r\n\r\n";
            return tooltip;
        }
    }
}
