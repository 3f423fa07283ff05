/*
 * Graph node that assigns VideoPlayer.skipOnDrop. Execute requires the player socket and takes the
 * flag from its socket only when that socket is active; otherwise it reuses local_skipOnDrop. It
 * then writes the flag and continues through the base op's Execute.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(bool) })]
    [GlyphNodeAttribute("Video/VideoPlayer/SkipOnDrop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "SkipOnDrop_Set")]
    public class GlyphVideoPlayerSkipOnDrop : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(bool), true, "skipOnDrop", "local_skipOnDrop", false, true, false)]
        public GlyphDataSocket skipOnDropSocket;
        public bool local_skipOnDrop;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing player stops the node with GlyphInvalidDataException. The flag is then
            // never applied to a stale _refTarget.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (skipOnDropSocket.isItemActive)
            {
                local_skipOnDrop = (bool)skipOnDropSocket.GetData<bool>();
            }

            // With the flag socket inactive, the stored value is written again on every run. For
            // example, false is written if the field was never set.
            _refTarget.skipOnDrop = local_skipOnDrop;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"skipOnDrop

Whether the VideoPlayer is allowed to skip frames to catch up with current time.

";
        }
    }
}
