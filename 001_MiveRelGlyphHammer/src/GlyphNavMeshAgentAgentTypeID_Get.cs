/*
 * Graph node that exposes a NavMeshAgent's agentTypeID as an int data plug. The plug attribute
 * names agentTypeID_GetData. That method looks the agent up from its socket on every call and
 * returns the live value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AgentTypeID", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AgentTypeID_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphNavMeshAgentAgentTypeID_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "agentTypeID_GetData", true, "agentTypeID", false, false)]
        public GlyphDataPlug agentTypeIDPlug;
        public object agentTypeID_GetData()
        {
            // This throws when the agent socket is inactive, so the plug never yields a default
            // ID.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The int is returned boxed in an object.
            return (int)_refTarget.agentTypeID ;
        }
        public override string GetTooltip()
        {
            string tooltip = "agentTypeID\r\n\r\n";
            tooltip += "The type ID for the agent.\r\n\r\n";
            return tooltip;
        }
    }
}
