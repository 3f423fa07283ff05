/*
 * Graph node that sets a NavMeshAgent's baseOffset, which the tooltip describes as its vertical
 * displacement. Execute reads the agent from the priority socket. It uses baseOffsetSocket's float
 * if that socket is active, and otherwise local_baseOffset. It then assigns the value and returns
 * the base Execute's result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/BaseOffset", 100, 100, 0, 8, 0, 20, 0, functionSignature = "BaseOffset_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(float))]
    public class GlyphNavMeshAgentBaseOffset : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to 0 and keeps the last offset received for runs where the socket is
        /// inactive.
        /// </summary>
        public float local_baseOffset = default;
        [GlyphDataSocket(typeof(float), true, "baseOffset", "local_baseOffset", false, true, false)]
        public GlyphDataSocket baseOffsetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The agent is validated first, so nothing is assigned when it is missing.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (baseOffsetSocket.isItemActive) { local_baseOffset = (float)baseOffsetSocket.GetData<float>(); }

            _refTarget.baseOffset = (float)local_baseOffset;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "baseOffset\r\n\r\n";
            tooltip += "The relative vertical displacement of the owning GameObject.\r\n\r\n";
            return tooltip;
        }
    }
}
