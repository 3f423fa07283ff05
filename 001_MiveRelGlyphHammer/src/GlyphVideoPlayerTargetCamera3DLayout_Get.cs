/*
 * Graph node that outputs a VideoPlayer's targetCamera3DLayout. It has the same menu path as the
 * setter and is distinguished by functionSignature. The value is produced by
 * targetCamera3DLayout_GetData, which the plug attribute names.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Video3DLayout) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetCamera3DLayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetCamera3DLayout_Get")]
    public class GlyphVideoPlayerTargetCamera3DLayout_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(Video3DLayout), "targetCamera3DLayout_GetData", true, "targetCamera3DLayout", false, false)]
        public GlyphDataPlug targetCamera3DLayoutPlug;

        // Looks up the player from its socket on each call and returns the layout boxed as object.
        // An inactive player socket raises GlyphInvalidDataException, so no default layout is
        // returned.
        public object targetCamera3DLayout_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.targetCamera3DLayout;
        }

        public override string GetTooltip()
        {
            return @"targetCamera3DLayout

Type of 3D content contained in the source video media.

";
        }
    }
}
