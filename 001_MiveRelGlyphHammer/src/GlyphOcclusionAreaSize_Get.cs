/*
 * Pulls an OcclusionArea's size when the plug named by size_GetData is read. The area is fetched
 * from the required target socket on each call, and its size is returned boxed as object. An
 * inactive target socket throws GlyphInvalidDataException.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(OcclusionArea) })]
    [GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
    [GlyphNode("OcclusionArea/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
    public class GlyphOcclusionAreaSize_Get : GlyphNoOp
    {
        public OcclusionArea _refTarget;
        [GlyphDataSocket(typeof(OcclusionArea), true, "OcclusionArea", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector3), "size_GetData", true, "size", false, false)]
        public GlyphDataPlug sizePlug;

        public object size_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        // _refTarget is overwritten on each call, so it only reflects the area read by the latest
        // request.
        _refTarget = _refTargetSocket.GetData<OcclusionArea>();
        return _refTarget.size;
        }
        public override string GetTooltip()
        {
            return "size\r\n\r\nSize that the occlusion area will have.\r\n\r\n";
        }
    }
}
