/*
 * Graph node that sets a NavMeshAgent's angularSpeed, which the tooltip gives as the turn rate in
 * degrees per second. Execute resolves the agent from the priority socket. It takes the float from
 * angularSpeedSocket when that socket is active, and keeps local_angularSpeed otherwise. It then
 * assigns the value and returns the base Execute's result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AngularSpeed", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AngularSpeed_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(float))]
    public class GlyphNavMeshAgentAngularSpeed : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This defaults to 0 and is written only when the socket is active, so it carries the
        /// previous value between executions.
        /// </summary>
        public float local_angularSpeed = default;
        [GlyphDataSocket(typeof(float), true, "angularSpeed", "local_angularSpeed", false, true, false)]
        public GlyphDataSocket angularSpeedSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The agent socket is checked first, so the agent is never read from an inactive
            // socket.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (angularSpeedSocket.isItemActive) { local_angularSpeed = (float)angularSpeedSocket.GetData<float>(); }

            _refTarget.angularSpeed = (float)local_angularSpeed;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "angularSpeed\r\n\r\n";
            tooltip += "Maximum turning speed in (deg/s) while following a path.\r\n\r\n";
            return tooltip;
        }
    }
}
