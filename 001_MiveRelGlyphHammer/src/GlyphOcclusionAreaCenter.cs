/*
 * Sets the center of an OcclusionArea from a graph node. Execute first requires an active target
 * socket and reads the area from it. It then refreshes local_center from the center socket if that
 * input is active, writes the value to the area, and returns whatever the base Execute returns.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(OcclusionArea), typeof(Vector3) })]
    [GlyphNode("OcclusionArea/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Set")]
    public class GlyphOcclusionAreaCenter : GlyphOp
    {
        public OcclusionArea _refTarget;
        [GlyphDataSocket(typeof(OcclusionArea), true, "OcclusionArea", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public Vector3 local_center;
        [GlyphDataSocket(typeof(Vector3), true, "center", "local_center", false, true, false)]
        public GlyphDataSocket centerSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<OcclusionArea>();
            // If the center input is inactive, the last stored local_center is written again; for
            // example, a stored (1,2,3) is reapplied unchanged.
            if (centerSocket.isItemActive)
            {
              local_center  = centerSocket.GetData<Vector3>();
            }
            _refTarget.center  = local_center;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "center\r\n\r\nCenter of the occlusion area relative to the transform.\r\n\r\n";
        }
    }
}
