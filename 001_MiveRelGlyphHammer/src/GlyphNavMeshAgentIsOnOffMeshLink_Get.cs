/*
 * Reports whether the agent is on an off-mesh link, evaluated fresh by isOnOffMeshLink_GetData
 * each time the plug is read. The agent socket must be active. The resolved agent is written to
 * _refTarget but not otherwise reused.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/IsOnOffMeshLink", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOnOffMeshLink_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentIsOnOffMeshLink_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "isOnOffMeshLink_GetData", true, "isOnOffMeshLink", false, false)]
        public GlyphDataPlug isOnOffMeshLinkPlug;
        public object isOnOffMeshLink_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            // Returned boxed; nothing here depends on earlier calls.
            return _refTarget.isOnOffMeshLink;
        }
        public override string GetTooltip()
        {
            return @"isOnOffMeshLink

Is the agent currently positioned on an OffMeshLink? (Read Only)

";
        }
    }
}
