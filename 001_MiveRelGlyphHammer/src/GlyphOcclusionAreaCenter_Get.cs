/*
 * Reads an OcclusionArea's center on demand rather than in an execution step. The plug attribute
 * names center_GetData, which fetches the area from the required target socket on each call and
 * returns its center boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(OcclusionArea) })]
    [GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
    [GlyphNode("OcclusionArea/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Get")]
    public class GlyphOcclusionAreaCenter_Get : GlyphNoOp
    {
        public OcclusionArea _refTarget;
        [GlyphDataSocket(typeof(OcclusionArea), true, "OcclusionArea", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector3), "center_GetData", true, "center", false, false)]
        public GlyphDataPlug centerPlug;

        public object center_GetData()
        {
            // An inactive target socket throws here instead of yielding a default Vector3, so
            // callers pulling this plug must handle the exception.
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<OcclusionArea>();
        return _refTarget.center;
        }
        public override string GetTooltip()
        {
            return "center\r\n\r\nCenter of the occlusion area relative to the transform.\r\n\r\n";
        }
    }
}
