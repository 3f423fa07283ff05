/*
 * Graph node that sets the material texture property name a VideoPlayer targets. Execute requires
 * the player socket and takes the name from its socket only when that socket is active. It writes
 * local_targetMaterialProperty to the player and then continues through the base op's Execute.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(string) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetMaterialProperty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetMaterialProperty_Set")]
    public class GlyphVideoPlayerTargetMaterialProperty : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(string), true, "targetMaterialProperty", "local_targetMaterialProperty", false, true, false)]
        public GlyphDataSocket targetMaterialPropertySocket;
        // Stored between runs and reused when the name socket is inactive. The same name is then
        // written again on each execution.
        public string local_targetMaterialProperty;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (targetMaterialPropertySocket.isItemActive)
            {
                local_targetMaterialProperty = (string)targetMaterialPropertySocket.GetData<string>();
            }

            // The string is passed through as is. An empty or null name gets no check here before
            // it reaches the player.
            _refTarget.targetMaterialProperty = local_targetMaterialProperty;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"targetMaterialProperty

Material texture property which is targeted when Video.VideoPlayer.renderMode is set to Video.VideoTarget.MaterialOverride.

";
        }
    }
}
