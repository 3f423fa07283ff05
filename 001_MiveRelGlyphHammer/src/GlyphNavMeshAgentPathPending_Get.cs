/*
 * Reports whether a NavMeshAgent's path is still being computed, as a bool data output.
 * pathPending_GetData is the method the plug attribute points at; it runs when the value is
 * pulled, not during execution flow.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Navigation/NavMeshAgent/PathPending", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PathPending_Get")]
    public class GlyphNavMeshAgentPathPending_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "pathPending_GetData", true, "pathPending", false, false)]
        public GlyphDataPlug pathPendingPlug;

        /// <summary>
        /// A caller polling this after SetDestination sees the live flag each time, because the
        /// agent is re-read from its socket on every call. An inactive socket throws.
        /// </summary>
        public object pathPending_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.pathPending;
        }
        public override string GetTooltip()
        {
            return "pathPending\r\n\r\nIs a path in the process of being computed but not yet ready? (Read Only)\r\n\r\n";
        }
    }
}
