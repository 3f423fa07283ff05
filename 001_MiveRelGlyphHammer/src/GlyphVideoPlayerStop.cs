/*
 * Graph node that stops a VideoPlayer. Execute requires the player socket, calls Stop on the
 * fetched player and then continues through the base op's Execute, so later nodes run after the
 * stop.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphNodeAttribute("Video/VideoPlayer/Stop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "Stop ()")]
    public class GlyphVideoPlayerStop : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The player is re-read on every run and cached in _refTarget. The cached value is
            // only overwritten and is never used as a fallback when the socket is inactive.
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            _refTarget.Stop();

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void VideoPlayer.Stop()

Pauses the playback and sets the current time to 0.

";
        }
    }
}
