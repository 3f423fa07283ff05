/*
 * Sets a NavMeshAgent's avoidance radius from a float input when executed. Execute resolves the
 * agent, updates local_radius only when radiusSocket is active, writes the value, and continues
 * through base.Execute.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(float))]
    [GlyphNode("Navigation/NavMeshAgent/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Set")]
    public class GlyphNavMeshAgentRadius : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_radius;
        [GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;


        /// <summary>
        /// The agent check comes first, so a missing agent throws before any radius is read.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            // Without an active radius socket, the stored local_radius is reused. A fresh node
            // writes 0; a node that earlier received 0.5 writes 0.5 again.
            if (radiusSocket.isItemActive)
            {
                local_radius = (float)radiusSocket.GetData<float>();
            }
            _refTarget.radius = local_radius;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "radius\r\n\r\nThe avoidance radius for the agent.\r\n\r\n";
        }
    }
}
