/*
 * Output-only node that reports whether the agent currently has a path. hasPath_GetData reads the
 * property each time it is called, after confirming the agent socket is active, and stores the
 * resolved agent in _refTarget.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/HasPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasPath_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentHasPath_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "hasPath_GetData", true, "hasPath", false, false)]
        public GlyphDataPlug hasPathPlug;
        public object hasPath_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            // Returned as a boxed bool. No state is kept apart from _refTarget, so each read
            // reflects the agent at that moment.
            return _refTarget.hasPath;
        }
        public override string GetTooltip()
        {
            return @"hasPath

Does the agent currently have a path? (Read Only)

";
        }
    }
}
