/*
 * Graph node that exposes VideoPlayer.skipOnDrop as a bool output. It shares its menu path with
 * the setter node and is told apart by functionSignature. The value comes from skipOnDrop_GetData,
 * which the plug attribute names by string.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNodeAttribute("Video/VideoPlayer/SkipOnDrop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "SkipOnDrop_Get")]
    public class GlyphVideoPlayerSkipOnDrop_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(bool), "skipOnDrop_GetData", true, "skipOnDrop", false, false)]
        public GlyphDataPlug skipOnDropPlug;

        // Reads the player afresh on each call and returns the flag boxed as object. With no
        // active player socket it throws GlyphInvalidDataException instead of returning a default.
        public object skipOnDrop_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.skipOnDrop;
        }

        public override string GetTooltip()
        {
            return @"skipOnDrop

Whether the VideoPlayer is allowed to skip frames to catch up with current time.

";
        }
    }
}
