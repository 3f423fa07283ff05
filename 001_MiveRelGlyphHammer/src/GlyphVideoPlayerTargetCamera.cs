/*
 * Graph node that assigns VideoPlayer.targetCamera. Execute requires the player socket and updates
 * local_targetCamera only when the camera socket is active. It then writes the stored camera to
 * the player and returns the base op's Execute result.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(Camera) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetCamera", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetCamera_Set")]
    public class GlyphVideoPlayerTargetCamera : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // This attribute names no backing field. Execute still caches each camera it reads in
        // local_targetCamera.
        [ GlyphDataSocketAttribute(typeof(Camera), true, "targetCamera", null, false, true, false)]
        public GlyphDataSocket targetCameraSocket;
        public Camera local_targetCamera;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (targetCameraSocket.isItemActive)
            {
                local_targetCamera = (Camera)targetCameraSocket.GetData<Camera>();
            }

            // With the camera socket inactive, the last camera read is applied again. If none was
            // ever read, the field's current value is assigned, and that value may be null.
            _refTarget.targetCamera = local_targetCamera;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"targetCamera

Camera component to draw to when Video.VideoPlayer.renderMode is set to either Video.VideoTarget.CameraFarPlane or Video.VideoTarget.CameraNearPlane.

";
        }
    }
}
