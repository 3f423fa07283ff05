/*
 * Graph node that reports a NavMeshAgent's acceleration through a float data plug. The plug
 * attribute names acceleration_GetData. That method fetches the agent from the socket on each
 * call, so every read sees the agent's current value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Acceleration", 100, 100, 0, 8, 0, 20, 0, functionSignature = "Acceleration_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphNavMeshAgentAcceleration_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "acceleration_GetData", true, "acceleration", false, false)]
        public GlyphDataPlug accelerationPlug;
        public object acceleration_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            // The agent is also stored in _refTarget, so the node keeps the last agent it queried.
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The value is returned boxed as object, and consumers get a float.
            return (float)_refTarget.acceleration ;
        }
        public override string GetTooltip()
        {
            string tooltip = "acceleration\r\n\r\n";
            tooltip += "The maximum acceleration of an agent as it follows a path, given in units / sec^2.\r\n\r\n";
            return tooltip;
        }
    }
}
