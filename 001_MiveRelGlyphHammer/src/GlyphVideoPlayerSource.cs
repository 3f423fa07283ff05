/*
 * Graph node that sets which VideoSource a VideoPlayer plays from. Execute demands the player
 * socket and refreshes local_source only when the source socket is active. It assigns the value to
 * the player's source property and passes control on through the base op's Execute.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(VideoSource) })]
    [GlyphNodeAttribute("Video/VideoPlayer/Source", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "Source_Set")]
    public class GlyphVideoPlayerSource : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(VideoSource), true, "source", "local_source", false, true, false)]
        public GlyphDataSocket sourceSocket;
        // An enum value kept across runs. With the socket inactive, the value already stored here
        // is applied again.
        public VideoSource local_source;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (sourceSocket.isItemActive)
            {
                local_source = sourceSocket.GetData<VideoSource>();
            }

            // The assignment runs on every execution, even when no new source was read.
            _refTarget.source = local_source;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"source

The source that the VideoPlayer uses for playback.

";
        }
    }
}
