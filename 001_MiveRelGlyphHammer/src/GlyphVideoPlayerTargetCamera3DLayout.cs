/*
 * Graph node that sets VideoPlayer.targetCamera3DLayout. Execute requires the player socket and
 * reads a Video3DLayout only when the layout socket is active; otherwise it keeps
 * local_targetCamera3DLayout from earlier runs. It then writes that value to the player and
 * continues through the base op's Execute.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(Video3DLayout) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetCamera3DLayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetCamera3DLayout_Set")]
    public class GlyphVideoPlayerTargetCamera3DLayout : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(Video3DLayout), true, "targetCamera3DLayout", "local_targetCamera3DLayout", false, true, false)]
        public GlyphDataSocket targetCamera3DLayoutSocket;
        // Backs the layout socket, as its attribute names it. This is the value used whenever that
        // socket is inactive.
        public Video3DLayout local_targetCamera3DLayout;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // Checked first, so a missing player fails with GlyphInvalidDataException before
                // the layout socket is read.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (targetCamera3DLayoutSocket.isItemActive)
            {
                local_targetCamera3DLayout = targetCamera3DLayoutSocket.GetData<Video3DLayout>();
            }

            // The write happens on every run, whether or not a new layout was read.
            _refTarget.targetCamera3DLayout = local_targetCamera3DLayout;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"targetCamera3DLayout

Type of 3D content contained in the source video media.

";
        }
    }
}
