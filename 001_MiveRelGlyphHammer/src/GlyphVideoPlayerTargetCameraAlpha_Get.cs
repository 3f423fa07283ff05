/*
 * Graph node that outputs a VideoPlayer's targetCameraAlpha as a float. It shares its menu path
 * with the setter node and differs by functionSignature. The value comes from
 * targetCameraAlpha_GetData, which the plug attribute names.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetCameraAlpha", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetCameraAlpha_Get")]
    public class GlyphVideoPlayerTargetCameraAlpha_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(float), "targetCameraAlpha_GetData", true, "targetCameraAlpha", false, false)]
        public GlyphDataPlug targetCameraAlphaPlug;

        // Re-reads the player from its socket on each call and returns the alpha boxed as object.
        // When the player socket is inactive it throws rather than returning 0.
        public object targetCameraAlpha_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.targetCameraAlpha;
        }

        public override string GetTooltip()
        {
            return @"targetCameraAlpha

Overall transparency level of the target camera plane video.

";
        }
    }
}
