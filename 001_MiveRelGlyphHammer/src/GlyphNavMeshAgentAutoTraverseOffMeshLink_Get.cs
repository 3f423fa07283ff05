/*
 * Graph node that reads a NavMeshAgent's autoTraverseOffMeshLink flag through a bool data plug.
 * The plug attribute names autoTraverseOffMeshLink_GetData. That method re-resolves the agent from
 * its socket on every call and returns the live flag.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AutoTraverseOffMeshLink", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AutoTraverseOffMeshLink_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentAutoTraverseOffMeshLink_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "autoTraverseOffMeshLink_GetData", true, "autoTraverseOffMeshLink", false, false)]
        public GlyphDataPlug autoTraverseOffMeshLinkPlug;
        public object autoTraverseOffMeshLink_GetData()
        {
            // An inactive agent socket throws a GlyphInvalidDataException rather than returning
            // false.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The flag is returned as a boxed bool to fit the object-typed getter.
            return (bool)_refTarget.autoTraverseOffMeshLink ;
        }
        public override string GetTooltip()
        {
            string tooltip = "autoTraverseOffMeshLink\r\n\r\n";
            tooltip += "Should the agent move across OffMeshLinks automatically?\r\n\r\n";
            return tooltip;
        }
    }
}
