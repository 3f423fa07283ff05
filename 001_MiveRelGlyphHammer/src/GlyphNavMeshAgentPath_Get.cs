/*
 * Reads a NavMeshAgent's current path as a NavMeshPath output, computed in path_GetData whenever
 * pathPlug is pulled.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.NavMeshPath))]
    [GlyphNode("Navigation/NavMeshAgent/Path", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Path_Get")]
    public class GlyphNavMeshAgentPath_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshPath), "path_GetData", true, "path", false, false)]
        public GlyphDataPlug pathPlug;

        /// <summary>
        /// Fails with GlyphInvalidDataException when the agent socket is inactive. Otherwise it
        /// returns the agent's path directly and keeps the resolved agent in _refTarget as a side
        /// effect. NavMeshPath is a class, so no boxing occurs here, unlike in the value-type
        /// getters.
        /// </summary>
        public object path_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.path;
        }
        public override string GetTooltip()
        {
            return "path\r\n\r\nProperty to get and set the current path.\r\n\r\n";
        }
    }
}
