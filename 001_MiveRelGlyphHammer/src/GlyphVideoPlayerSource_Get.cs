/*
 * Graph node that outputs the VideoPlayer's current source as a VideoSource. It shares the Source
 * menu path with the setter and differs by functionSignature. The value comes from source_GetData,
 * which the plug attribute names.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(VideoSource) })]
    [GlyphNodeAttribute("Video/VideoPlayer/Source", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "Source_Get")]
    public class GlyphVideoPlayerSource_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(VideoSource), "source_GetData", true, "source", false, false)]
        public GlyphDataPlug sourcePlug;

        // Fetches the player from its socket on every call, so the result follows whichever player
        // is wired now. The enum is returned boxed, and an inactive player socket throws.
        public object source_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.source;
        }

        public override string GetTooltip()
        {
            return @"source

The source that the VideoPlayer uses for playback.

";
        }
    }
}
