/*
 * Calls FindClosestEdge when executed and keeps both of its results: the NavMeshHit written
 * through the out parameter and the bool return value. The "hit" and "Boolean" plugs return these
 * stored fields. Downstream nodes therefore see values from the latest Execute, or the defaults
 * (false and a default NavMeshHit) before the first one.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/FindClosestEdge", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindClosestEdge (hit)")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(NavMeshHit), typeof(bool))]
    public class GlyphNavMeshAgentFindClosestEdge : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public NavMeshHit hitValue;
        [GlyphDataPlug(typeof(NavMeshHit), "hitGetData", true, "hit", false, false)]
        public GlyphDataPlug hitPlug;

        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            // The out argument writes straight into hitValue, so this one call updates both fields
            // together.
            retValue = _refTarget.FindClosestEdge(out hitValue);

            return base.Execute(addl);
        }

        public object hitGetData()
        {
            return hitValue;
        }
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return @"Bool NavMeshAgent.FindClosestEdge(NavMeshHit& hit)

Locate the closest NavMesh edge.

hitHolds the properties of the resulting location.
True if a nearest edge is found.
";
        }
    }
}
