/*
 * Graph node that, when executed, writes an int to a NavMeshAgent's agentTypeID. The agent comes
 * from the priority socket. The ID comes from the agentTypeID socket when that socket is active,
 * and otherwise from local_agentTypeID. Control then passes to the base Execute, whose result is
 * returned.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AgentTypeID", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AgentTypeID_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(int))]
    public class GlyphNavMeshAgentAgentTypeID : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This holds the last ID received, and is 0 until the socket first supplies one.
        /// </summary>
        public int local_agentTypeID = default;
        [GlyphDataSocket(typeof(int), true, "agentTypeID", "local_agentTypeID", false, true, false)]
        public GlyphDataSocket agentTypeIDSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // If no agent is connected, this throws an exception instead of silently skipping the
            // write.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (agentTypeIDSocket.isItemActive) { local_agentTypeID = (int)agentTypeIDSocket.GetData<int>(); }

            _refTarget.agentTypeID = (int)local_agentTypeID;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "agentTypeID\r\n\r\n";
            tooltip += "The type ID for the agent.\r\n\r\n";
            return tooltip;
        }
    }
}
