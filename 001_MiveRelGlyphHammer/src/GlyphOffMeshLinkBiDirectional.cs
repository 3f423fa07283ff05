/*
 * Graph node that sets an OffMeshLink's biDirectional flag. Execute requires the link from the
 * priority socket, updates local_biDirectional only if its socket is active, writes the field to
 * the link, then returns the base class's Execute result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink), typeof(bool))]
    [GlyphNode("Navigation/OffMeshLink/BiDirectional", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BiDirectional_Set")]
    public class GlyphOffMeshLinkBiDirectional : GlyphOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public bool local_biDirectional;
        [GlyphDataSocket(typeof(bool), true, "biDirectional", "local_biDirectional", false, true, false)]
        public GlyphDataSocket biDirectionalSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing link target throws before the flag is read or written.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            // If biDirectional is unwired, the stored field is still written, which is false on a
            // fresh node, so the link is always assigned a value rather than left unchanged.
            if (biDirectionalSocket.isItemActive)
            {
                local_biDirectional = biDirectionalSocket.GetData<bool>();
            }


               _refTarget.biDirectional = local_biDirectional;

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "biDirectional\r\n\r\nCan link be traversed in both directions.\r\n\r\n";
        }



    }
}
