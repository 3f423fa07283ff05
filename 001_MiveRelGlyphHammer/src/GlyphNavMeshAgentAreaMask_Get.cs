/*
 * Graph node that returns a NavMeshAgent's areaMask through an int data plug. The plug attribute
 * names areaMask_GetData. That method fetches the agent from its socket at each call, so the mask
 * it reads is current.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AreaMask", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AreaMask_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphNavMeshAgentAreaMask_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "areaMask_GetData", true, "areaMask", false, false)]
        public GlyphDataPlug areaMaskPlug;
        public object areaMask_GetData()
        {
            // This throws when no agent is connected, rather than returning 0.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The bitmask is returned boxed as object.
            return (int)_refTarget.areaMask ;
        }
        public override string GetTooltip()
        {
            string tooltip = "areaMask\r\n\r\n";
            tooltip += "Specifies which NavMesh areas are passable. Changing areaMask will make the path stale (see isPathStale).\r\n\r\n";
            return tooltip;
        }
    }
}
