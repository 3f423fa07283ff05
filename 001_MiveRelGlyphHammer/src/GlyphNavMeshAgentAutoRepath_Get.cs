/*
 * Graph node that exposes a NavMeshAgent's autoRepath flag as a bool data plug. The plug attribute
 * names autoRepath_GetData. That method resolves the agent from its socket on each call, so the
 * flag it returns is the agent's current one.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AutoRepath", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AutoRepath_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentAutoRepath_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "autoRepath_GetData", true, "autoRepath", false, false)]
        public GlyphDataPlug autoRepathPlug;
        public object autoRepath_GetData()
        {
            // A missing agent causes an exception, never a default false.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The bool is returned boxed in an object.
            return (bool)_refTarget.autoRepath ;
        }
        public override string GetTooltip()
        {
            string tooltip = "autoRepath\r\n\r\n";
            tooltip += "Should the agent attempt to acquire a new path if the existing path becomes invalid?\r\n\r\n";
            return tooltip;
        }
    }
}
