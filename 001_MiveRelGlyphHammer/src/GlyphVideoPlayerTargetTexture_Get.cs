/*
 * Graph node that outputs a VideoPlayer's targetTexture as a RenderTexture. It defines no Execute
 * override. The value comes from targetTexture_GetData, which the plug attribute names by string.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(RenderTexture) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetTexture_Get")]
    public class GlyphVideoPlayerTargetTexture_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(RenderTexture), "targetTexture_GetData", true, "targetTexture", false, false)]
        public GlyphDataPlug targetTexturePlug;

        // Fetches the player from its socket on each call and returns its targetTexture, which may
        // be null. An inactive player socket throws GlyphInvalidDataException rather than yielding
        // null.
        public object targetTexture_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.targetTexture;
        }

        public override string GetTooltip()
        {
            return @"targetTexture

RenderTexture to draw to when Video.VideoPlayer.renderMode is set to Video.VideoTarget.RenderTexture.

";
        }
    }
}
