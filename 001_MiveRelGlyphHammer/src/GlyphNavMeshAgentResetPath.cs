/*
 * Clears a NavMeshAgent's current path when the node executes. The node takes only the agent
 * input. Execute throws GlyphInvalidDataException if that socket is inactive; otherwise it calls
 * ResetPath and continues via base.Execute.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphNode("Navigation/NavMeshAgent/ResetPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResetPath ()")]
    public class GlyphNavMeshAgentResetPath : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            // Runs on every execution, whether or not the agent currently has a path. No result is
            // produced, so nothing downstream can tell whether a path existed.
            _refTarget.ResetPath();
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void NavMeshAgent.ResetPath()\r\n\r\nClears the current path.\r\n\r\n";
        }
    }
}
