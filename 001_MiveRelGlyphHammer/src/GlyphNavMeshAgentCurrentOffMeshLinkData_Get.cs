/*
 * Exposes the agent's currentOffMeshLinkData as an output and has no execution step. The value is
 * read fresh each time the plug calls currentOffMeshLinkData_GetData, which the plug attribute
 * names by string.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/CurrentOffMeshLinkData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CurrentOffMeshLinkData_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(OffMeshLinkData))]
    public class GlyphNavMeshAgentCurrentOffMeshLinkData_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(OffMeshLinkData), "currentOffMeshLinkData_GetData", true, "currentOffMeshLinkData", false, false)]
        public GlyphDataPlug currentOffMeshLinkDataPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the agent socket is inactive. Otherwise it
        /// overwrites _refTarget and returns the link data struct boxed as object.
        /// </summary>
        public object currentOffMeshLinkData_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.currentOffMeshLinkData;
        }
        public override string GetTooltip()
        {
            return @"currentOffMeshLinkData

The current OffMeshLinkData.

";
        }
    }
}
