/*
 * Graph node that reads a NavMeshAgent's angularSpeed into a float data plug. The plug attribute
 * points at angularSpeed_GetData. That method re-reads the agent from its socket on each call
 * instead of caching the speed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AngularSpeed", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AngularSpeed_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphNavMeshAgentAngularSpeed_Get : GlyphNoOp
    {
        /// <summary>
        /// This is overwritten on every GetData call and is not read anywhere else in this node.
        /// </summary>
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "angularSpeed_GetData", true, "angularSpeed", false, false)]
        public GlyphDataPlug angularSpeedPlug;
        public object angularSpeed_GetData()
        {
            // An inactive agent socket throws a GlyphInvalidDataException that carries that
            // socket.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            // The float is returned boxed, and the plug is declared as float.
            return (float)_refTarget.angularSpeed ;
        }
        public override string GetTooltip()
        {
            string tooltip = "angularSpeed\r\n\r\n";
            tooltip += "Maximum turning speed in (deg/s) while following a path.\r\n\r\n";
            return tooltip;
        }
    }
}
