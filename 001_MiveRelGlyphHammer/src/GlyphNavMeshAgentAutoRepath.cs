/*
 * Graph node that sets whether a NavMeshAgent acquires a new path when its current one becomes
 * invalid. Execute reads the agent from the priority socket. It takes the flag from
 * autoRepathSocket if that socket is active, and otherwise uses local_autoRepath. It then assigns
 * the flag and returns the base Execute's result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AutoRepath", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AutoRepath_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(bool))]
    public class GlyphNavMeshAgentAutoRepath : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This keeps the last flag received, and is false until the socket first supplies one.
        /// </summary>
        public bool local_autoRepath = default;
        [GlyphDataSocket(typeof(bool), true, "autoRepath", "local_autoRepath", false, true, false)]
        public GlyphDataSocket autoRepathSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // This throws before anything is changed when no agent is connected.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (autoRepathSocket.isItemActive) { local_autoRepath = (bool)autoRepathSocket.GetData<bool>(); }

            _refTarget.autoRepath = (bool)local_autoRepath;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "autoRepath\r\n\r\n";
            tooltip += "Should the agent attempt to acquire a new path if the existing path becomes invalid?\r\n\r\n";
            return tooltip;
        }
    }
}
