/*
 * Reads the pathfinding cost of one area index from the agent on Execute and caches it in retValue
 * for the "Single" plug. The area index comes from its socket when that is active and otherwise
 * from the stored local_areaIndex. A node that has never received an index therefore queries area
 * 0.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/GetAreaCost", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAreaCost (areaIndex)")]
    [GlyphSupportsPlug(typeof(NavMeshAgent), typeof(int))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphNavMeshAgentGetAreaCost : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Survives between executions; e.g. an index of 3 read once stays 3 after the socket goes
        /// inactive.
        /// </summary>
        public int local_areaIndex;
        [GlyphDataSocket(typeof(int), true, "areaIndex", "local_areaIndex", false, true, false)]
        public GlyphDataSocket areaIndexSocket;

        /// <summary>
        /// Holds 0 until the first Execute. ResultGetData returns it without calling GetAreaCost
        /// again.
        /// </summary>
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();


            if (areaIndexSocket.isItemActive)
                local_areaIndex = areaIndexSocket.GetData<int>();
            retValue = _refTarget.GetAreaCost(local_areaIndex);

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return @"Float NavMeshAgent.GetAreaCost(Int areaIndex)

Gets the cost for path calculation when crossing area of a particular type.

areaIndexArea Index.
Current cost for specified area index.
";
        }
    }
}
