/*
 * Applies a relative movement to the agent on Execute by calling Move with local_offset, which is
 * refreshed from the offset socket when that socket is active. The offset is not cleared after
 * use, so each execution with an inactive socket repeats the last move.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Move", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Move (offset)")]
    [GlyphSupportsPlug(typeof(NavMeshAgent), typeof(Vector3))]
    public class GlyphNavMeshAgentMove : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Example: an offset of (0,0,1) read once makes every later run with an inactive socket
        /// move the agent by (0,0,1) again. If no offset was ever set, it is Vector3.zero.
        /// </summary>
        public Vector3 local_offset;
        [GlyphDataSocket(typeof(Vector3), true, "offset", "local_offset", false, true, false)]
        public GlyphDataSocket offsetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();


            if (offsetSocket.isItemActive)
                local_offset = offsetSocket.GetData<Vector3>();
            _refTarget.Move(local_offset);

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void NavMeshAgent.Move(Vector3 offset)

Apply relative movement to current position.

offsetThe relative movement vector.
";
        }
    }
}
