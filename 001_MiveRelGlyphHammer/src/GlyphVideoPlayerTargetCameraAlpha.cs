/*
 * Graph node that sets VideoPlayer.targetCameraAlpha. Execute requires the player socket and reads
 * a float from the alpha socket only when that socket is active. It writes local_targetCameraAlpha
 * to the player and then returns the base op's Execute result.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(float) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetCameraAlpha", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetCameraAlpha_Set")]
    public class GlyphVideoPlayerTargetCameraAlpha : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(float), true, "targetCameraAlpha", "local_targetCameraAlpha", false, true, false)]
        public GlyphDataSocket targetCameraAlphaSocket;
        // Persists between runs. An inactive alpha socket reapplies whatever value is stored here.
        public float local_targetCameraAlpha;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (targetCameraAlphaSocket.isItemActive)
            {
                local_targetCameraAlpha = (float)targetCameraAlphaSocket.GetData<float>();
            }

            // No range check is made here. An input of 0.25 is written as 0.25, and any other
            // float is passed straight to the player unchanged.
            _refTarget.targetCameraAlpha = local_targetCameraAlpha;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"targetCameraAlpha

Overall transparency level of the target camera plane video.

";
        }
    }
}
