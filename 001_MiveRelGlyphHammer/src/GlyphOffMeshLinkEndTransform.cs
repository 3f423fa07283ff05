/*
 * Graph node that assigns an OffMeshLink's endTransform. Execute requires the link from the
 * priority socket, replaces local_endTransform only when its socket is active, writes that field
 * to the link, then returns the base class's Execute result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink), typeof(UnityEngine.Transform))]
    [GlyphNode("Navigation/OffMeshLink/EndTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EndTransform_Set")]
    public class GlyphOffMeshLinkEndTransform : GlyphOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Transform local_endTransform;
        /// <summary>
        /// Unlike the value-type sockets, this socket attribute names no local field. The fallback
        /// is still whatever local_endTransform holds.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Transform), true, "endTransform", null, false, true, false)]
        public GlyphDataSocket endTransformSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The node throws when no link is wired, leaving the link untouched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            // With the transform socket unwired, a fresh node assigns null to endTransform. After
            // one wired run, the same Transform is assigned again.
            if (endTransformSocket.isItemActive)
            {
                local_endTransform = endTransformSocket.GetData<UnityEngine.Transform>();
            }


               _refTarget.endTransform = local_endTransform;

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "endTransform\r\n\r\nThe transform representing link end position.\r\n\r\n";
        }



    }
}
