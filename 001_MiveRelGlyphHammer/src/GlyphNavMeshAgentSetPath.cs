/*
 * Assigns a NavMeshPath to a NavMeshAgent through SetPath when executed and publishes the bool it
 * returns. Execute resolves the agent, takes a path from pathSocket when active, and calls
 * SetPath. It stores the result in retValue and continues via base.Execute. ResultGetData only
 * reads that stored value.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.AI.NavMeshPath))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Navigation/NavMeshAgent/SetPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetPath (path)")]
    public class GlyphNavMeshAgentSetPath : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Retains the previous path between runs. pathSocket's attribute passes null where other
        /// sockets name a local field, and this reference starts null before any path is received.
        /// </summary>
        public UnityEngine.AI.NavMeshPath local_path;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshPath), true, "path", null, false, true, false)]
        public GlyphDataSocket pathSocket;

        /// <summary>
        /// Reflects the latest call only and starts false, so downstream reads before the first
        /// Execute see false.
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
            if (pathSocket.isItemActive)
            {
                local_path = (UnityEngine.AI.NavMeshPath)pathSocket.GetData<UnityEngine.AI.NavMeshPath>();
            }
            retValue = (bool)_refTarget.SetPath(local_path);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return (object)retValue;
        }
        public override string GetTooltip()
        {
            return "Bool NavMeshAgent.SetPath(NavMeshPath path)\r\n\r\nAssign a new path to this agent.\r\n\r\npathNew path to follow.\r\nTrue if the path is succesfully assigned.\r\n";
        }
    }
}
