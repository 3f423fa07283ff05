/*
 * Graph node that outputs a VideoPlayer's targetMaterialProperty string. It carries the setter's
 * menu path and is told apart by functionSignature. The value is produced by
 * targetMaterialProperty_GetData, which the plug attribute names.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(string) })]
    [GlyphNodeAttribute("Video/VideoPlayer/TargetMaterialProperty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "TargetMaterialProperty_Get")]
    public class GlyphVideoPlayerTargetMaterialProperty_Get : GlyphNoOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataPlugAttribute(typeof(string), "targetMaterialProperty_GetData", true, "targetMaterialProperty", false, false)]
        public GlyphDataPlug targetMaterialPropertyPlug;

        // Reads the player from its socket on each call rather than relying on the cached
        // _refTarget, then returns the property name. An inactive player socket throws
        // GlyphInvalidDataException instead of returning null.
        public object targetMaterialProperty_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            return _refTarget.targetMaterialProperty;
        }

        public override string GetTooltip()
        {
            return @"targetMaterialProperty

Material texture property which is targeted when Video.VideoPlayer.renderMode is set to Video.VideoTarget.MaterialOverride.

";
        }
    }
}
