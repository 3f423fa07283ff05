/*
 * Graph node that sets a NavMeshAgent's autoBraking flag when executed. The agent comes from the
 * priority socket. The flag comes from autoBrakingSocket if that socket is active, and otherwise
 * from local_autoBraking. After the assignment, the base Execute's result is returned.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AutoBraking", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AutoBraking_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(bool))]
    public class GlyphNavMeshAgentAutoBraking : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to false, so an inactive socket before any input turns braking off.
        /// </summary>
        public bool local_autoBraking = default;
        [GlyphDataSocket(typeof(bool), true, "autoBraking", "local_autoBraking", false, true, false)]
        public GlyphDataSocket autoBrakingSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The agent socket is validated before the flag socket is read.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (autoBrakingSocket.isItemActive) { local_autoBraking = (bool)autoBrakingSocket.GetData<bool>(); }

            _refTarget.autoBraking = (bool)local_autoBraking;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "autoBraking\r\n\r\n";
            tooltip += "Should the agent brake automatically to avoid overshooting the destination point?\r\n\r\n";
            return tooltip;
        }
    }
}
