/*
 * Sets isStopped on the agent when executed, taking the value from the isStopped socket if it is
 * active and otherwise from the stored local_isStopped. Because the default is false, running the
 * node before any input was ever supplied writes false. It shares its path with the getter node
 * and is separated from it by "IsStopped_Set".
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/IsStopped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsStopped_Set")]
    [GlyphSupportsPlug(typeof(NavMeshAgent), typeof(bool))]
    public class GlyphNavMeshAgentIsStopped : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps the last value read between runs; e.g. true stays true after the socket goes
        /// inactive.
        /// </summary>
        public bool local_isStopped;
        [GlyphDataSocket(typeof(bool), true, "isStopped", "local_isStopped", false, true, false)]
        public GlyphDataSocket isStoppedSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();


            if (isStoppedSocket.isItemActive)
                local_isStopped = isStoppedSocket.GetData<bool>();
            _refTarget.isStopped = local_isStopped;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"isStopped

This property holds the stop or resume condition of the NavMesh agent.

";
        }
    }
}
