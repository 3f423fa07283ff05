/*
 * Graph node that outputs the Camera a VideoPlayer draws to. It uses the same menu path as the
 * TargetCamera setter node and differs by functionSignature. The output is built by
 * targetCamera_GetData, which the plug attribute names by string.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Camera) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetCamera", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetCamera_Get")]
    public class GlyphVideoPlayerTargetCamera_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(Camera), "targetCamera_GetData", true, "targetCamera", false, false)]
        public GlyphDataPlug targetCameraPlug;

        // Fetches the current player on each call and caches it in _refTarget. It returns the
        // player's targetCamera unchanged, which may be null, and throws GlyphInvalidDataException
        // when the player socket is inactive.
        public object targetCamera_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.targetCamera;
        }

        public override string GetTooltip()
        {
            return @"targetCamera

Camera component to draw to when Video.VideoPlayer.renderMode is set to either Video.VideoTarget.CameraFarPlane or Video.VideoTarget.CameraNearPlane.

";
        }
    }
}
