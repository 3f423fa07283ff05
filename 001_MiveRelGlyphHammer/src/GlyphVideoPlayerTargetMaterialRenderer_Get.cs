/*
 * Graph node that outputs the Renderer a VideoPlayer targets. It shares the setter's menu path and
 * differs by functionSignature. The value is produced by targetMaterialRenderer_GetData, which the
 * plug attribute names by string.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Renderer) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetMaterialRenderer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetMaterialRenderer_Get")]
    public class GlyphVideoPlayerTargetMaterialRenderer_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(Renderer), "targetMaterialRenderer_GetData", true, "targetMaterialRenderer", false, false)]
        public GlyphDataPlug targetMaterialRendererPlug;

        // Gets the player from its socket on every call, so a rewired player is picked up at once.
        // It stores the player in _refTarget and returns its targetMaterialRenderer unchanged.
        // With the player socket inactive it throws GlyphInvalidDataException.
        public object targetMaterialRenderer_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.targetMaterialRenderer;
        }

        public override string GetTooltip()
        {
            return @"targetMaterialRenderer

Renderer which is targeted when Video.VideoPlayer.renderMode is set to Video.VideoTarget.MaterialOverride

";
        }
    }
}
