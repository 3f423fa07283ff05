/*
 * Graph node that sets the Renderer a VideoPlayer targets. Execute requires the player socket and
 * reads a Renderer only when the renderer socket is active. It assigns
 * local_targetMaterialRenderer to the player and passes control on through the base op's Execute.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(Renderer) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetMaterialRenderer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetMaterialRenderer_Set")]
    public class GlyphVideoPlayerTargetMaterialRenderer : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // This attribute names no backing field. Execute still caches each Renderer it reads in
        // local_targetMaterialRenderer.
        [ GlyphDataSocketAttribute(typeof(Renderer), true, "targetMaterialRenderer", null, false, true, false)]
        public GlyphDataSocket targetMaterialRendererSocket;
        public Renderer local_targetMaterialRenderer;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (targetMaterialRendererSocket.isItemActive)
            {
                local_targetMaterialRenderer = (Renderer)targetMaterialRendererSocket.GetData<Renderer>();
            }

            // If the renderer socket is inactive, the renderer stored by an earlier run is applied
            // again. If no run stored one, the field's existing value is applied.
            _refTarget.targetMaterialRenderer = local_targetMaterialRenderer;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"targetMaterialRenderer

Renderer which is targeted when Video.VideoPlayer.renderMode is set to Video.VideoTarget.MaterialOverride

";
        }
    }
}
