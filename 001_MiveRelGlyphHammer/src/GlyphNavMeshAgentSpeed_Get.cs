/*
 * Publishes a NavMeshAgent's maximum speed as float data, computed by speed_GetData each time the
 * speed plug is pulled rather than during execution.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Navigation/NavMeshAgent/Speed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Speed_Get")]
    public class GlyphNavMeshAgentSpeed_Get : GlyphNoOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "speed_GetData", true, "speed", false, false)]
        public GlyphDataPlug speedPlug;

        /// <summary>
        /// The agent socket must be active, or GlyphInvalidDataException is thrown. Otherwise the
        /// agent is re-read and stored in _refTarget, and its speed is boxed to object for the
        /// plug.
        /// </summary>
        public object speed_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (object)_refTarget.speed;
        }
        public override string GetTooltip()
        {
            return "speed\r\n\r\nMaximum movement speed when following a path.\r\n\r\n";
        }
    }
}
