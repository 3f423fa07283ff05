/*
 * Graph node that sets whether a NavMeshAgent crosses off-mesh links on its own. Execute resolves
 * the agent from the priority socket. It takes the flag from autoTraverseOffMeshLinkSocket if that
 * socket is active, or else keeps local_autoTraverseOffMeshLink. It then assigns the flag and
 * returns the base Execute's result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AutoTraverseOffMeshLink", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AutoTraverseOffMeshLink_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(bool))]
    public class GlyphNavMeshAgentAutoTraverseOffMeshLink : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to false, so an inactive socket before any input turns automatic traversal
        /// off. Later runs reuse the last flag received.
        /// </summary>
        public bool local_autoTraverseOffMeshLink = default;
        [GlyphDataSocket(typeof(bool), true, "autoTraverseOffMeshLink", "local_autoTraverseOffMeshLink", false, true, false)]
        public GlyphDataSocket autoTraverseOffMeshLinkSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The agent socket must be active; otherwise this throws and the flag is left
            // untouched.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (autoTraverseOffMeshLinkSocket.isItemActive) { local_autoTraverseOffMeshLink = (bool)autoTraverseOffMeshLinkSocket.GetData<bool>(); }

            _refTarget.autoTraverseOffMeshLink = (bool)local_autoTraverseOffMeshLink;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "autoTraverseOffMeshLink\r\n\r\n";
            tooltip += "Should the agent move across OffMeshLinks automatically?\r\n\r\n";
            return tooltip;
        }
    }
}
