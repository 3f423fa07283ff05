/*
 * Graph node that writes an int bitmask to a NavMeshAgent's areaMask when executed. Execute
 * resolves the agent and uses areaMaskSocket's value if that socket is active, or else
 * local_areaMask. It then assigns the mask and returns the base Execute's result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AreaMask", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AreaMask_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(int))]
    public class GlyphNavMeshAgentAreaMask : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to 0, so an inactive socket with no earlier value clears every area bit.
        /// </summary>
        public int local_areaMask = default;
        [GlyphDataSocket(typeof(int), true, "areaMask", "local_areaMask", false, true, false)]
        public GlyphDataSocket areaMaskSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (areaMaskSocket.isItemActive) { local_areaMask = (int)areaMaskSocket.GetData<int>(); }

            // According to the tooltip, changing the mask makes the agent's current path stale.
            _refTarget.areaMask = (int)local_areaMask;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "areaMask\r\n\r\n";
            tooltip += "Specifies which NavMesh areas are passable. Changing areaMask will make the path stale (see isPathStale).\r\n\r\n";
            return tooltip;
        }
    }
}
