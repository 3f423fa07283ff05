/*
 * Graph node that advances a VideoPlayer by one frame. Execute requires the player socket and
 * calls StepForward on that player. It then returns what the base op's Execute returns, so the
 * step happens before control moves on.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphNodeAttribute("Video/VideoPlayer/StepForward", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "StepForward ()")]
    public class GlyphVideoPlayerStepForward : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // This node has no optional inputs, so the player check is its only failure path. An
            // inactive socket throws GlyphInvalidDataException and StepForward is skipped.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            _refTarget.StepForward();

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void VideoPlayer.StepForward()

Advances the current time by one frame immediately.

";
        }
    }
}
