/*
 * Graph node that exposes a NavMeshAgent's baseOffset as a float data plug. The plug attribute
 * names baseOffset_GetData. That method looks up the agent from its socket on every call and
 * returns the current offset boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/BaseOffset", 100, 100, 0, 8, 0, 20, 0, functionSignature = "BaseOffset_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphNavMeshAgentBaseOffset_Get : GlyphNoOp
    {
        /// <summary>
        /// This is set on each read, so only the latest queried agent is kept.
        /// </summary>
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "baseOffset_GetData", true, "baseOffset", false, false)]
        public GlyphDataPlug baseOffsetPlug;
        public object baseOffset_GetData()
        {
            // If no agent is connected, this raises a GlyphInvalidDataException rather than
            // returning 0.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (float)_refTarget.baseOffset ;
        }
        public override string GetTooltip()
        {
            string tooltip = "baseOffset\r\n\r\n";
            tooltip += "The relative vertical displacement of the owning GameObject.\r\n\r\n";
            return tooltip;
        }
    }
}
