/*
 * Sets the traversal cost of one NavMesh area type on a NavMeshAgent when executed. Execute
 * requires an active agent socket and takes the area index and cost from their sockets, each
 * independently, when active. It then calls SetAreaCost and continues through base.Execute. No
 * value is read back or published.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(int), typeof(float))]
    [GlyphNode("Navigation/NavMeshAgent/SetAreaCost", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetAreaCost (areaIndex, areaCost)")]
    public class GlyphNavMeshAgentSetAreaCost : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps its last value when areaIndexSocket is inactive; it is 0 on a node that never
        /// received one.
        /// </summary>
        public int local_areaIndex;
        [GlyphDataSocket(typeof(int), true, "areaIndex", "local_areaIndex", false, true, false)]
        public GlyphDataSocket areaIndexSocket;

        public float local_areaCost;
        [GlyphDataSocket(typeof(float), true, "areaCost", "local_areaCost", false, true, false)]
        public GlyphDataSocket areaCostSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (areaIndexSocket.isItemActive)
            {
                local_areaIndex = (int)areaIndexSocket.GetData<int>();
            }
            if (areaCostSocket.isItemActive)
            {
                local_areaCost = (float)areaCostSocket.GetData<float>();
            }
            // Example: with only the cost socket active and carrying 5, a fresh node sets area 0's
            // cost to 5, because the index falls back to its stored 0.
            _refTarget.SetAreaCost(local_areaIndex, local_areaCost);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void NavMeshAgent.SetAreaCost(Int areaIndex, Float areaCost)\r\n\r\nSets the cost for traversing over areas of the area type.\r\n\r\nareaIndexArea cost.\r\nareaCostNew cost for the specified area index.\r\n";
        }
    }
}
