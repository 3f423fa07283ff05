/*
 * Sets an OcclusionArea's size from a graph node. Execute requires an active target socket, takes
 * the area from it, refreshes local_size when the size input is active, writes local_size to the
 * area, and then returns the base Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(OcclusionArea), typeof(Vector3) })]
    [GlyphNode("OcclusionArea/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set")]
    public class GlyphOcclusionAreaSize : GlyphOp
    {
        public OcclusionArea _refTarget;
        [GlyphDataSocket(typeof(OcclusionArea), true, "OcclusionArea", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public Vector3 local_size;
        [GlyphDataSocket(typeof(Vector3), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<OcclusionArea>();
            // An inactive size input reuses local_size; a field never assigned keeps the C#
            // default (0,0,0), and that value is applied as the size.
            if (sizeSocket.isItemActive)
            {
              local_size  = sizeSocket.GetData<Vector3>();
            }
            _refTarget.size  = local_size;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "size\r\n\r\nSize that the occlusion area will have.\r\n\r\n";
        }
    }
}
