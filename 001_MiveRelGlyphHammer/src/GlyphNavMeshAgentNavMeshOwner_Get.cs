/*
 * Outputs the object that owns the NavMesh under the agent. navMeshOwner_GetData reads it on each
 * request after checking that the agent socket is active, and returns it without caching.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/NavMeshOwner", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NavMeshOwner_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(Object))]
    public class GlyphNavMeshAgentNavMeshOwner_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Object resolves to UnityEngine.Object because System is not imported, so the plug's
        /// declared type is the Unity base class.
        /// </summary>
        [GlyphDataPlug(typeof(Object), "navMeshOwner_GetData", true, "navMeshOwner", false, false)]
        public GlyphDataPlug navMeshOwnerPlug;
        public object navMeshOwner_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.navMeshOwner;
        }
        public override string GetTooltip()
        {
            return @"navMeshOwner

Returns the owning object of the NavMesh the agent is currently placed on (Read Only).

";
        }
    }
}
