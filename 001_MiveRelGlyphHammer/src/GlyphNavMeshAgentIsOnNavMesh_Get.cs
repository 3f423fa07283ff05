/*
 * Pulls isOnNavMesh from the connected agent on every request to isOnNavMesh_GetData and returns
 * it boxed as object. An inactive agent socket throws GlyphInvalidDataException. The class derives
 * from GlyphNoOp and has no Execute override.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/IsOnNavMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOnNavMesh_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentIsOnNavMesh_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The attribute gives the method name as a string, so renaming isOnNavMesh_GetData means
        /// changing it here too.
        /// </summary>
        [GlyphDataPlug(typeof(bool), "isOnNavMesh_GetData", true, "isOnNavMesh", false, false)]
        public GlyphDataPlug isOnNavMeshPlug;
        public object isOnNavMesh_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.isOnNavMesh;
        }
        public override string GetTooltip()
        {
            return @"isOnNavMesh

Is the agent currently bound to the navmesh? (Read Only)

";
        }
    }
}
