/*
 * Writes the agent's height on Execute, taking the value from the height socket when it is active
 * and otherwise from local_height. It is the setter half of the "Navigation/NavMeshAgent/Height"
 * path; the functionSignature "Height_Set" separates it from the getter node.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Set")]
    [GlyphSupportsPlug(typeof(NavMeshAgent), typeof(float))]
    public class GlyphNavMeshAgentHeight : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0f and keeps the last value read, so an inactive socket reapplies it, e.g.
        /// 2.5 from a previous run.
        /// </summary>
        public float local_height;
        [GlyphDataSocket(typeof(float), true, "height", "local_height", false, true, false)]
        public GlyphDataSocket heightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();


            if (heightSocket.isItemActive)
                local_height = heightSocket.GetData<float>();
            _refTarget.height = local_height;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"height

The height of the agent for purposes of passing under obstacles, etc.

";
        }
    }
}
