/*
 * Assigns a NavMeshPath to a NavMeshAgent's path property when executed. Execute requires an
 * active agent socket and pulls a path from pathSocket if that socket is active. It then writes
 * local_path to the agent and defers to base.Execute.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.AI.NavMeshPath))]
    [GlyphNode("Navigation/NavMeshAgent/Path", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Path_Set")]
    public class GlyphNavMeshAgentPath : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps the last path received between runs. Unlike the value sockets of the other setter
        /// nodes, pathSocket's attribute names no local field and passes null there instead. Before
        /// any path arrives, this reference is null.
        /// </summary>
        public UnityEngine.AI.NavMeshPath local_path;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshPath), true, "path", null, false, true, false)]
        public GlyphDataSocket pathSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (pathSocket.isItemActive)
            {
                local_path = (UnityEngine.AI.NavMeshPath)pathSocket.GetData<UnityEngine.AI.NavMeshPath>();
            }
            _refTarget.path = local_path;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "path\r\n\r\nProperty to get and set the current path.\r\n\r\n";
        }
    }
}
