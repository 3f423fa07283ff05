/*
 * Graph node that assigns an OffMeshLink's startTransform. Execute requires the link from the
 * priority socket, takes a new Transform only from an active socket, writes local_startTransform
 * to the link, and returns the base class's Execute result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink), typeof(UnityEngine.Transform))]
    [GlyphNode("Navigation/OffMeshLink/StartTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartTransform_Set")]
    public class GlyphOffMeshLinkStartTransform : GlyphOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Transform local_startTransform;
        /// <summary>
        /// This socket names no local field in its attribute. If it is unwired, the value already
        /// in local_startTransform is what gets assigned.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Transform), true, "startTransform", null, false, true, false)]
        public GlyphDataSocket startTransformSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing link target throws before any transform is read or assigned.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            // Example: on a fresh node with this socket unwired, startTransform is set to null.
            // After one wired run, the same Transform keeps being reassigned.
            if (startTransformSocket.isItemActive)
            {
                local_startTransform = startTransformSocket.GetData<UnityEngine.Transform>();
            }


               _refTarget.startTransform = local_startTransform;

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "startTransform\r\n\r\nThe transform representing link start position.\r\n\r\n";
        }



    }
}
