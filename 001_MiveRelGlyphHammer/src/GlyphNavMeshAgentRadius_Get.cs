/*
 * Supplies a NavMeshAgent's radius as float data, read lazily through radius_GetData when the
 * radius plug is pulled.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Navigation/NavMeshAgent/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Get")]
    public class GlyphNavMeshAgentRadius_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "radius_GetData", true, "radius", false, false)]
        public GlyphDataPlug radiusPlug;

        /// <summary>
        /// Each call resolves the agent from its socket, throwing GlyphInvalidDataException if the
        /// socket is inactive. It boxes the float so it fits the object-returning getter the plug
        /// attribute names. No value is cached, so two reads may differ if the agent's radius
        /// changes between them.
        /// </summary>
        public object radius_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.radius;
        }
        public override string GetTooltip()
        {
            return "radius\r\n\r\nThe avoidance radius for the agent.\r\n\r\n";
        }
    }
}
