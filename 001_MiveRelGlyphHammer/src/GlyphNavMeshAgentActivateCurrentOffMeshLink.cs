/*
 * Graph node that enables or disables a NavMeshAgent's current off-mesh link when executed.
 * Execute takes the agent from the priority socket. It takes the flag from the activated socket if
 * that socket is active, or else reuses local_activated. It then calls ActivateCurrentOffMeshLink
 * with that flag and returns the base Execute's result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/ActivateCurrentOffMeshLink", 100, 100, 0, 8, 0, 20, 0, functionSignature = "ActivateCurrentOffMeshLink (activated)")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(bool))]
    public class GlyphNavMeshAgentActivateCurrentOffMeshLink : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to false, so an inactive socket with no earlier value disables the link.
        /// </summary>
        public bool local_activated = default;
        [GlyphDataSocket(typeof(bool), true, "activated", "local_activated", false, true, false)]
        public GlyphDataSocket activatedSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing agent throws here, before the flag is read or the call is made.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (activatedSocket.isItemActive) { local_activated = (bool)activatedSocket.GetData<bool>(); }

            _refTarget.ActivateCurrentOffMeshLink((bool)local_activated);

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "Void NavMeshAgent.ActivateCurrentOffMeshLink(Bool activated)\r\n\r\n";
            tooltip += "Enables or disables the current off-mesh link.\r\n\r\n";
            // The tooltip gives the parameter name followed by its description.
            tooltip += "activatedIs the link activated?\r\n";
            return tooltip;
        }
    }
}
