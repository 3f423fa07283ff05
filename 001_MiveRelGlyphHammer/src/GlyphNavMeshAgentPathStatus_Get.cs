/*
 * Outputs a NavMeshAgent's pathStatus as NavMeshPathStatus data. The node has no execution step
 * here. The plug's getter, pathStatus_GetData, computes the value on each read from whatever agent
 * the socket supplies at that moment.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.NavMeshPathStatus))]
    [GlyphNode("Navigation/NavMeshAgent/PathStatus", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PathStatus_Get")]
    public class GlyphNavMeshAgentPathStatus_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshPathStatus), "pathStatus_GetData", true, "pathStatus", false, false)]
        public GlyphDataPlug pathStatusPlug;

        /// <summary>
        /// The agent socket must be active, or GlyphInvalidDataException is thrown. As a side
        /// effect, _refTarget is overwritten, and the enum result is boxed to object to match the
        /// plug's getter signature.
        /// </summary>
        public object pathStatus_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.pathStatus;
        }
        public override string GetTooltip()
        {
            return "pathStatus\r\n\r\nThe status of the current path (complete, partial or invalid).\r\n\r\n";
        }
    }
}
