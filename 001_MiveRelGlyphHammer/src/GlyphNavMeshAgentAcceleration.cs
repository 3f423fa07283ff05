/*
 * Graph node that, when executed, sets the acceleration of a NavMeshAgent. Execute reads the agent
 * from the priority socket. It takes the float from the acceleration socket if that socket is
 * active, or else reuses local_acceleration. It assigns that value to the agent and then returns
 * whatever the base Execute returns.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Acceleration", 100, 100, 0, 8, 0, 20, 0, functionSignature = "Acceleration_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(float))]
    public class GlyphNavMeshAgentAcceleration : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The socket attribute below names this field. When the socket is inactive it keeps the
        /// last value read, or 0 if none was read yet.
        /// </summary>
        public float local_acceleration = default;
        [GlyphDataSocket(typeof(float), true, "acceleration", "local_acceleration", false, true, false)]
        public GlyphDataSocket accelerationSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // This throws before anything else is read, so a missing agent never reaches the
            // assignment.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (accelerationSocket.isItemActive) { local_acceleration = (float)accelerationSocket.GetData<float>(); }

            _refTarget.acceleration = (float)local_acceleration;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string tooltip = "acceleration\r\n\r\n";
            tooltip += "The maximum acceleration of an agent as it follows a path, given in units / sec^2.\r\n\r\n";
            return tooltip;
        }
    }
}
